/*
 * Exposes benchmark results, either all at once as an immutable map keyed by ResultType or one at
 * a time by ResultBaseType.
 */
#pragma warning disable 1591

namespace com.minotec.arielle.scoreformula
{
	public interface ScoreFormula
	{
		[global::IKVM.Attributes.Signature("()Lcom/google/common/collect/ImmutableMap<Lcom/minotec/arielle/model/types/ResultType;Lcom/minotec/arielle/model/BenchmarkResult;>;")]
		global::com.google.common.collect.ImmutableMap getResults();
		global::com.minotec.arielle.model.BenchmarkResult getResult(global::com.minotec.arielle.model.types.ResultBaseType rbt);
	}
}
