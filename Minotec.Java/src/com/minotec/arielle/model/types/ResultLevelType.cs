/*
 * Defines a ten-member Java-style enumeration of result levels on java.lang.Enum plus two Guava
 * immutable sets built from it: one holding every level and one holding every level except
 * TEST_SECONDARY. The static constructor creates the constants in ordinal order, fills the backing
 * array, and only then derives the sets, since the first set is read from values() and the second
 * is computed from the first. Public properties expose the shared instances and sets to .NET
 * callers, while values() and valueOf serve ordinal-ordered listing and name lookup. The nested
 * __Enum repeats the ordinals as plain integers.
 */
using System;
using System.Runtime.CompilerServices;

namespace com.minotec.arielle.model.types
{
	[global::IKVM.Attributes.Signature("Ljava/lang/Enum<Lcom/minotec/arielle/model/types/ResultLevelType;>;")]
	[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Super | global::IKVM.Attributes.Modifiers.Enum)]
	[Serializable]
	public sealed class ResultLevelType : global::java.lang.Enum
	{
		/// <summary>
		/// Ordinal 0 and the first element of values(); it is still a member of both ALL and
		/// USER_VISIBLE_LEVELS.
		/// </summary>
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static readonly global::com.minotec.arielle.model.types.ResultLevelType UnknownInstance;

		/// <summary>
		/// Ordinal 1, directly after UNKNOWN in values().
		/// </summary>
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static readonly global::com.minotec.arielle.model.types.ResultLevelType OverallInstance;

		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static readonly global::com.minotec.arielle.model.types.ResultLevelType ComplementaryOverallInstance;

		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static readonly global::com.minotec.arielle.model.types.ResultLevelType TestOverallSinglePassInstance;

		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static readonly global::com.minotec.arielle.model.types.ResultLevelType ComponentTestInstance;

		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static readonly global::com.minotec.arielle.model.types.ResultLevelType ComponentTestSinglePassInstance;

		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static readonly global::com.minotec.arielle.model.types.ResultLevelType TestPartInstance;

		/// <summary>
		/// Ordinal 7; shares the COMPLEMENTARY prefix with ordinals 2 and 8 but is a separate
		/// constant with no link to them.
		/// </summary>
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static readonly global::com.minotec.arielle.model.types.ResultLevelType ComplementaryInstance;

		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static readonly global::com.minotec.arielle.model.types.ResultLevelType TestPartComplementaryInstance;

		/// <summary>
		/// Ordinal 9, the last constant, and the one level that USER_VISIBLE_LEVELS leaves out.
		/// </summary>
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static readonly global::com.minotec.arielle.model.types.ResultLevelType TestSecondaryInstance;

		/// <summary>
		/// Contains all ten constants; as an enum-backed set it iterates in ordinal order whatever
		/// order its source had.
		/// </summary>
		[global::IKVM.Attributes.Signature("Lcom/google/common/collect/ImmutableSet<Lcom/minotec/arielle/model/types/ResultLevelType;>;")]
		internal static readonly global::com.google.common.collect.ImmutableSet AllLevelsSet;

		/// <summary>
		/// Nine constants, UNKNOWN through TEST_PART_COMPLEMENTARY; built as its own enum set, so
		/// it keeps no link to the difference view it was made from.
		/// </summary>
		[global::IKVM.Attributes.Signature("Lcom/google/common/collect/ImmutableSet<Lcom/minotec/arielle/model/types/ResultLevelType;>;")]
		internal static readonly global::com.google.common.collect.ImmutableSet UserVisibleLevelsSet;

		/// <summary>
		/// Backing array in ordinal order, read by values() and, through it, by the set
		/// construction.
		/// </summary>
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Synthetic)]
		private static readonly global::com.minotec.arielle.model.types.ResultLevelType[] ValuesArray;

		/// <summary>
		/// Hands back a clone, so writes into the returned array never reach ValuesArray; each call
		/// allocates a new ten-element array.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(33)]
		public static global::com.minotec.arielle.model.types.ResultLevelType[] values()
		{
			return (global::com.minotec.arielle.model.types.ResultLevelType[])ValuesArray.Clone();
		}

		/// <summary>
		/// Private, so no constants beyond the ten can exist; a is the name and b the ordinal
		/// passed to java.lang.Enum.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Signature("()V")]
		[global::IKVM.Attributes.LineNumberTable(33)]
		private ResultLevelType(string a, int b) : base(a, b)
		{
			GC.KeepAlive(this);
		}

		/// <summary>
		/// Looks up by exact, case-sensitive name, so "TEST_PART" gives TestPartInstance while
		/// "test_part" or an unknown name throws IllegalArgumentException, and null throws
		/// NullPointerException.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(33)]
		public static global::com.minotec.arielle.model.types.ResultLevelType valueOf(string name)
		{
			return (global::com.minotec.arielle.model.types.ResultLevelType)global::java.lang.Enum.valueOf(ikvm.@internal.ClassLiteral<global::com.minotec.arielle.model.types.ResultLevelType>.Value, name);
		}

		[global::IKVM.Attributes.LineNumberTable(new byte[]
		{
			159, 177, 208, 240, 69, 240, 70, 240,
			72, 240, 69, 240, 70, 240, 73, 240,
			73, 240, 78, 241, 159, 188, 255, 62,
			160, 70, 148
		})]
		static ResultLevelType()
		{
			// Each constant gets the next ordinal, 0 through 9, in the same order as the
			// ValuesArray entries and the __Enum codes; reordering one without the others makes
			// ordinal() and compareTo disagree with those codes.
			UnknownInstance = new global::com.minotec.arielle.model.types.ResultLevelType("UNKNOWN", 0);
			OverallInstance = new global::com.minotec.arielle.model.types.ResultLevelType("OVERALL", 1);
			ComplementaryOverallInstance = new global::com.minotec.arielle.model.types.ResultLevelType("COMPLEMENTARY_OVERALL", 2);
			TestOverallSinglePassInstance = new global::com.minotec.arielle.model.types.ResultLevelType("TEST_OVERALL_SINGLE_PASS", 3);
			ComponentTestInstance = new global::com.minotec.arielle.model.types.ResultLevelType("COMPONENT_TEST", 4);
			ComponentTestSinglePassInstance = new global::com.minotec.arielle.model.types.ResultLevelType("COMPONENT_TEST_SINGLE_PASS", 5);
			TestPartInstance = new global::com.minotec.arielle.model.types.ResultLevelType("TEST_PART", 6);
			ComplementaryInstance = new global::com.minotec.arielle.model.types.ResultLevelType("COMPLEMENTARY", 7);
			TestPartComplementaryInstance = new global::com.minotec.arielle.model.types.ResultLevelType("TEST_PART_COMPLEMENTARY", 8);
			TestSecondaryInstance = new global::com.minotec.arielle.model.types.ResultLevelType("TEST_SECONDARY", 9);
			// Must be set before AllLevelsSet, because values() clones this array and would find
			// it null if the sets were built first.
			ValuesArray = new global::com.minotec.arielle.model.types.ResultLevelType[]
			{
				UnknownInstance,
				OverallInstance,
				ComplementaryOverallInstance,
				TestOverallSinglePassInstance,
				ComponentTestInstance,
				ComponentTestSinglePassInstance,
				TestPartInstance,
				ComplementaryInstance,
				TestPartComplementaryInstance,
				TestSecondaryInstance
			};
			// Arrays.asList wraps the cloned array without copying, and immutableEnumSet then
			// copies the elements into an enum set, so later changes to that clone cannot affect
			// the set.
			AllLevelsSet = com.google.common.collect.Sets.immutableEnumSet(global::java.util.Arrays.asList(values()));
			// Sets.difference gives a live view of ALL minus TEST_SECONDARY, and wrapping it in
			// immutableEnumSet freezes it, giving 10 - 1 = 9 members; a newly added constant lands
			// in both sets unless it is also listed in the EnumSet.of exclusion.
			UserVisibleLevelsSet = com.google.common.collect.Sets.immutableEnumSet(com.google.common.collect.Sets.difference(AllLevelsSet, global::java.util.EnumSet.of(TestSecondaryInstance)));
		}

		/// <summary>
		/// Returns the same instance on every read, so == and equals agree for level comparisons.
		/// </summary>
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::com.minotec.arielle.model.types.ResultLevelType UNKNOWN
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return UnknownInstance;
			}
		}

		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::com.minotec.arielle.model.types.ResultLevelType OVERALL
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return OverallInstance;
			}
		}

		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::com.minotec.arielle.model.types.ResultLevelType COMPLEMENTARY_OVERALL
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return ComplementaryOverallInstance;
			}
		}

		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::com.minotec.arielle.model.types.ResultLevelType TEST_OVERALL_SINGLE_PASS
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return TestOverallSinglePassInstance;
			}
		}

		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::com.minotec.arielle.model.types.ResultLevelType COMPONENT_TEST
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return ComponentTestInstance;
			}
		}

		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::com.minotec.arielle.model.types.ResultLevelType COMPONENT_TEST_SINGLE_PASS
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return ComponentTestSinglePassInstance;
			}
		}

		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::com.minotec.arielle.model.types.ResultLevelType TEST_PART
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return TestPartInstance;
			}
		}

		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::com.minotec.arielle.model.types.ResultLevelType COMPLEMENTARY
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return ComplementaryInstance;
			}
		}

		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::com.minotec.arielle.model.types.ResultLevelType TEST_PART_COMPLEMENTARY
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return TestPartComplementaryInstance;
			}
		}

		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::com.minotec.arielle.model.types.ResultLevelType TEST_SECONDARY
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return TestSecondaryInstance;
			}
		}

		/// <summary>
		/// Both set properties return the shared immutable set; a caller attempting to add or
		/// remove gets UnsupportedOperationException.
		/// </summary>
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
		public static global::com.google.common.collect.ImmutableSet ALL
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return AllLevelsSet;
			}
		}

		/// <summary>
		/// Differs from ALL by TEST_SECONDARY alone, so contains(TEST_SECONDARY) is false here and
		/// true for every other constant.
		/// </summary>
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
		public static global::com.google.common.collect.ImmutableSet USER_VISIBLE_LEVELS
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return UserVisibleLevelsSet;
			}
		}

		/// <summary>
		/// No body; its only effect is that the first call runs the static constructor, after which
		/// every constant and both sets are set.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[global::System.Runtime.CompilerServices.SpecialName]
		public static void Initialize()
		{
		}

		/// <summary>
		/// Integer codes equal to the ordinals, 0 for UNKNOWN through 9 for TEST_SECONDARY; keep
		/// them in step with the static constructor when adding or reordering constants.
		/// </summary>
		[Serializable]
		[global::IKVM.Attributes.HideFromJava]
		public enum __Enum : int
		{
			UNKNOWN = 0,
			OVERALL = 1,
			COMPLEMENTARY_OVERALL = 2,
			TEST_OVERALL_SINGLE_PASS = 3,
			COMPONENT_TEST = 4,
			COMPONENT_TEST_SINGLE_PASS = 5,
			TEST_PART = 6,
			COMPLEMENTARY = 7,
			TEST_PART_COMPLEMENTARY = 8,
			TEST_SECONDARY = 9,
		}
	}
}
