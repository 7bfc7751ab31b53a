using System.Threading;
using com.minotec.arielle.model.testdb;
using com.google.common.collect;
using ikvm.@internal;
using IKVM.Attributes;
using java.lang;
using java.util;

namespace com.minotec.arielle.model.types
{
	/// <summary>
	/// The purpose of this class is to abstract away the superficial preset results.
	/// In some cases we have stuff like Time Spy on the one hand and Time Spy <i>Extreme</i> on another,
	/// where :
	/// <ul>
	/// <li> Time Spy is the unknown preset variant tests
	/// <li> Time Spy <i>Extreme</i> is the <i>superficial</i> preset variant tests of tests.
	/// </ul>
	/// This type provides some methods around this.
	/// </summary>
	public sealed class SuperficialPresetUtil : Object
	{
		/// <summary>
		/// From superficial preset variant to unknown preset variant
		/// </summary>
		[Signature("Lcom/google/common/collect/ImmutableBiMap<Lcom/minotec/arielle/model/types/ResultBaseType;Lcom/minotec/arielle/model/types/ResultBaseType;>;")]
		private static ImmutableBiMap MAP_TO_UNKNOWN_PRESET_VARIANT = ImmutableBiMap.of(ResultBaseType.CpuTest1Value, ResultBaseType.CpuTest1UnknownPresetValue, ResultBaseType.CpuTest2Value, ResultBaseType.CpuTest2UnknownPresetValue, ResultBaseType.CpuScoreValue, ResultBaseType.CpuScoreUnknownPresetValue, ResultBaseType.PhysicsScoreValue, ResultBaseType.PhysicsScoreUnknownPresetValue, ResultBaseType.PhysicsTestValue, ResultBaseType.PhysicsTestUnknownPresetValue);

		/// <summary>
		/// From instance of a superficial preset variant to instance of an unknown preset variant and back again.
		/// </summary>
		[Signature("Lcom/google/common/collect/ImmutableMultimap<Lcom/minotec/arielle/model/types/ResultType;Lcom/minotec/arielle/model/types/ResultType;>;")]
		private static ImmutableMultimap fromSuperficialPresetToUnknownPreset;

		/// <summary>
		/// Checks if this result is superficial variant and if so, changes it to target preset variant.
		/// <endnote>If a result type is not superficial variant, it is returned unchanged</endnote>
		/// <p>
		/// For example Time Spy Extreme would be changed to Time Spy and Time Spy would be left as-is.
		/// 
		/// @param resultType result type
		/// @return changed result
		/// </summary>
		[LineNumberTable(new byte[]
		{
			42, 108, 136, 130, 105, 159, 22
		})]
		public static ResultType withSuperficialPresetRemoved(ResultType resultType)
		{
			// This may build the whole multimap on the first call, which loads every benchmark
			// test.
			ImmutableCollection imap = getFromSuperficialPresetToUnknownPreset().get(resultType);
			// No entry means the type is not a superficial variant, so it is returned as is. The
			// build rejects more than one entry, but this check still guards against it.
			if (imap.size() == 0)
			{
				return resultType;
			}
			else if (imap.size() != 1)
			{
				string text = new StringBuilder().append("No unique mapping for ").append(resultType).append(" got ").append(imap).toString();
				throw new IllegalStateException(text);
			}
			else
			{
				return (ResultType)imap.iterator().next();
			}
		}

		/// <summary>
		/// This is a map between superficial preset variants of CommonX -> *unknown* preset variants of CommonX
		/// <p>
		/// This maps result type to a set of result types where :
		/// 		<ul>
		/// 			<li>Benchmark base types of the results are equal
		/// 			<li>The tests are the same for both result types
		/// 			<li>The result type of the key is superficial preset variant and the result type of the value is unknown preset variant.
		/// </ul>
		/// </p>
		/// </summary>
		[LineNumberTable(new byte[]
		{
			159, 191, 133, 102, 127, 3, 98, 136, 140, 137,
			127, 7, 233, 74, 191, 7, 106, 106, 132, 197,
			133, 100, 159, 33, 101
		})]
		[Signature("()Lcom/google/common/collect/ImmutableMultimap<Lcom/minotec/arielle/model/types/ResultType;Lcom/minotec/arielle/model/types/ResultType;>;")]
		private static ImmutableMultimap buildFromSuperficialPresetToUnknownPreset()
		{
			// All benchmark tests must be loaded before the result types and their tests are read.
			// Otherwise getTests could miss entries and no pairs would be found.
			TestDb.loadAllBenchmarkTests();
			ImmutableMultimap.Builder builder = new ImmutableMultimap.Builder();
			UnmodifiableIterator iterator = TestDb.getResultTypes().iterator();
			while (iterator.hasNext())
			{
				ResultType resultType = (ResultType)iterator.next();
				int foundCount = 0;
				ResultBaseType currentResultBaseType = resultType.getResultBaseType();
				// Only base types that are keys of the bimap are paired. For example, a result of
				// CpuTest1Value is matched against results whose base type is
				// CpuTest1UnknownPresetValue.
				if (hasUnknownPresetVariant(currentResultBaseType))
				{
					ResultBaseType unknownPresetVariant = getUnknownPresetVariant(currentResultBaseType);
					UnmodifiableIterator iterator2 = TestDb.getResultTypes().iterator();
					while (iterator2.hasNext())
					{
						ResultType resultType2 = (ResultType)iterator2.next();
						ResultBaseType resultBaseType2 = resultType2.getResultBaseType();
						// Two result types count as the same test only when they have exactly
						// the same tests. Matching base types alone is not enough, because many result
						// types can share one base type.
						bool contentsEqual = ImmutableSet.copyOf((Collection)TestDb.getTests(resultType)).equals(ImmutableSet.copyOf((Collection)TestDb.getTests(resultType2)));
						if (resultBaseType2 == unknownPresetVariant && contentsEqual)
						{
							builder.put(resultType, resultType2);
							foundCount++;
						}
					}
				}
				// Types with no preset-less counterpart get no entry. A later lookup for them
				// returns an empty collection rather than null.
				if (foundCount == 0)
				{
					continue;
				}
				// Each superficial type may map to at most one preset-less type. If two result
				// types match, the map would be ambiguous, so the build fails. The partial builder
				// is built here only to list the conflicting matches in the message.
				if (foundCount > 1)
				{
					string text = new StringBuilder().append("Can't find non unique no preset variant for ").append(resultType).append(". Found these ").append(builder.build().get(resultType)).toString();
					throw new RuntimeException(text);
				}
			}
			return builder.build();
		}

		/// <summary>
		/// Get boolean signaling if exist unknown preset variant for target base type
		/// </summary>
		[LineNumberTable((ushort)27)]
		public static bool hasUnknownPresetVariant(ResultBaseType baseType)
		{
			return MAP_TO_UNKNOWN_PRESET_VARIANT.containsKey(baseType);
		}

		/// <summary>
		/// Get unknown preset variant for target base type
		/// </summary>
		[LineNumberTable((ushort)35)]
		public static ResultBaseType getUnknownPresetVariant(ResultBaseType baseType)
		{
			// Guava's ImmutableBiMap returns null for a base type that is not a key. Call
			// hasUnknownPresetVariant first.
			return (ResultBaseType)MAP_TO_UNKNOWN_PRESET_VARIANT.get(baseType);
		}

		/// <summary>
		/// getter for multimap
		/// </summary>
		[LineNumberTable(new byte[]
		{
			159, 132, 108, 103, 138
		})]
		[Signature("()Lcom/google/common/collect/ImmutableMultimap<Lcom/minotec/arielle/model/types/ResultType;Lcom/minotec/arielle/model/types/ResultType;>;")]
		internal static ImmutableMultimap getFromSuperficialPresetToUnknownPreset()
		{
			Class obj = ClassLiteral<SuperficialPresetUtil>.Value;
			Object obj2 = obj;
			// Locks on the class object so that the multimap is built once, even when several
			// threads ask for it at the same time. Without the lock two callers could both see
			// null and both run the full test database scan.
			Monitor.Enter((object)obj);
			ImmutableMultimap result;
			try
			{
				if (fromSuperficialPresetToUnknownPreset == null)
				{
					fromSuperficialPresetToUnknownPreset = buildFromSuperficialPresetToUnknownPreset();
				}
				result = fromSuperficialPresetToUnknownPreset;
			}
			finally
			{
				Monitor.Exit((object)obj2);
			}
			return result;
		}

		[LineNumberTable((ushort)15)]
		public SuperficialPresetUtil()
		{
		}

		/// <summary>
		/// Is unknown preset variant ?
		/// </summary>
		[LineNumberTable((ushort)31)]
		public static bool isUnknownPresetVariant(ResultBaseType baseType)
		{
			// This checks the value side of the bimap, which holds only the preset-less base
			// types.
			return MAP_TO_UNKNOWN_PRESET_VARIANT.containsValue(baseType);
		}

		/// <summary>
		/// Get result types with specific presets.
		/// <p>
		/// This method improves readability by replacing:
		/// 
		/// <blockquote>
		/// 
		/// <pre>
		/// if (SuperficialPresetUtil.hasInstancesOfSuperficialPresetVariants(info.getTypes()))
		/// {
		/// 	resultTypes.addAll(SuperficialPresetUtil.getInstancesOfSuperficialPresetVariants(info.getTypes()));
		/// }
		/// else
		/// {
		/// 	resultTypes.addAll(info.getTypes());
		/// }
		/// </pre>
		/// 
		/// </blockquote>
		/// 
		/// With this code snippet that is more fluentic
		/// 
		/// <blockquote>
		/// 
		/// <pre>
		/// resultTypes.addAll(SuperficialPresetUtil.withSpecificPresets(info.getTypes()));
		/// </pre>
		/// 
		/// </blockquote>
		/// </p>
		/// @param resultTypes optional result types input of instances of result types
		/// @return all result types that are specific of instances of result types. May contain nothing.
		/// </summary>
		[LineNumberTable(new byte[]
		{
			54, 107, 104, 136, 137
		})]
		[Signature("(Lcom/minotec/arielle/model/types/ResultType;)Lcom/google/common/collect/ImmutableSet<Lcom/minotec/arielle/model/types/ResultType;>;")]
		public static ImmutableSet withSpecificPresets(ResultType resultType)
		{
			// The inverse maps each preset-less type to every superficial type that has the same
			// tests as it. One plain type can therefore yield several preset types.
			ImmutableMultimap presetVariantToUnknownPreset = getFromSuperficialPresetToUnknownPreset().inverse();
			ImmutableCollection specificPresets = presetVariantToUnknownPreset.get(resultType);
			if (specificPresets.size() == 0)
			{
				// A type with no superficial variants is returned by itself. The result is never
				// empty, so callers can add it without first checking.
				return ImmutableSet.of(resultType);
			}
			else
			{
				return ImmutableSet.copyOf((Collection)specificPresets);
			}
		}
	}
}
