/*
 * Holds score formulas for a benchmark test family, keyed by test type. Jackson builds it from a
 * JSON map whose keys are Java constant names, and each name is resolved to a test through TestDb.
 * When writing, toJson turns the keys back into those names. getFormulas serves lookups and fails
 * when a test has no entry.
 */
using com.minotec.arielle.model.types;
using com.fasterxml.jackson.annotation;
using com.minotec.arielle.model.testdb;
using com.google.common.collect;
using IKVM.Attributes;
using java.lang;
using java.util;

namespace com.minotec.arielle.productdb
{
	public class BenchmarkTestFamilyScoreFormulas : java.lang.Object
	{
		/// <summary>
		/// Immutable once built, and iterated in the order the source map's entries were added.
		/// </summary>
		[Signature("Lcom/google/common/collect/ImmutableMap<Lcom/minotec/arielle/model/types/TestAndPresetType;Lcom/minotec/arielle/productdb/ScoreFormulas;>;")]
		internal ImmutableMap scoreFormulas;


		[Signature("(Ljava/util/Map<Ljava/lang/String;Lcom/minotec/arielle/productdb/ScoreFormulas;>;)V")]
		[JsonCreator(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonCreator;" })]
		public BenchmarkTestFamilyScoreFormulas(Map scoreFormulasMap)
		{
			ImmutableMap.Builder builder = ImmutableMap.builder();
			Iterator iterator = scoreFormulasMap.entrySet().iterator();
			while (iterator.hasNext())
			{
				Map.Entry entry = (Map.Entry)iterator.next();
				// Guava rejects null values here, and build() below fails if two names resolve to
				// the same test, so each test may appear only once.
				builder.put(TestDb.getTestByJavaConstantName((string)entry.getKey()), entry.getValue());
			}
			scoreFormulas = builder.build();
		}

		[Signature("()Ljava/util/Map<Ljava/lang/String;Lcom/minotec/arielle/productdb/ScoreFormulas;>;")]
		[JsonValue(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonValue;" })]
		public virtual Map toJson()
		{
			ImmutableMap.Builder builder = ImmutableMap.builder();
			Iterator iterator = scoreFormulas.entrySet().iterator();
			while (iterator.hasNext())
			{
				Map.Entry entry = (Map.Entry)iterator.next();
				builder.put(((TestAndPresetType)entry.getKey()).getJavaConstantName(), entry.getValue());
			}
			return builder.build();
		}


		public virtual ScoreFormulas getFormulas(TestAndPresetType test)
		{
			// Checked first so that a missing test raises an error naming its constant, rather
			// than get returning null.
			if (!scoreFormulas.containsKey(test))
			{
				throw new RuntimeException("this benchmark test family score formula repository does not contain formulas for "
					+ test.getJavaConstantName());
			}
			return (ScoreFormulas)scoreFormulas.get(test);
		}
	}
}
