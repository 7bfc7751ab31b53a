/*
 * Defines an eight-member Java-style enumeration of result positions on java.lang.Enum, with no
 * derived sets or extra behaviour. The static constructor creates one instance per name with
 * ordinals 0 to 7 and stores them, in that order, in the array that values() copies. .NET callers
 * read the constants through the upper-case properties, and the nested __Enum gives the same
 * ordinals as plain integers. Because instances are made only there, each name maps to exactly one
 * shared object.
 */
using System;
using System.Runtime.CompilerServices;

namespace com.minotec.arielle.model.types
{
	[global::IKVM.Attributes.Signature("Ljava/lang/Enum<Lcom/minotec/arielle/model/types/ResultPosition;>;")]
	[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Super | global::IKVM.Attributes.Modifiers.Enum)]
	[Serializable]
	public sealed class ResultPosition : global::java.lang.Enum
	{
		/// <summary>
		/// Ordinal 0, so compareTo ranks it before every other position and values() lists it
		/// first.
		/// </summary>
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static readonly global::com.minotec.arielle.model.types.ResultPosition BenchmarkTopLevelInstance;

		/// <summary>
		/// Ordinal 1; valueOf("OPENCL_11_DEVICE") returns this instance.
		/// </summary>
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static readonly global::com.minotec.arielle.model.types.ResultPosition OpenCl11DeviceInstance;

		/// <summary>
		/// Ordinal 2; a distinct constant from ordinal 1 although the two names differ in one
		/// digit, so they compare unequal.
		/// </summary>
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static readonly global::com.minotec.arielle.model.types.ResultPosition OpenCl12DeviceInstance;

		/// <summary>
		/// Ordinal 3, the first of the WORKLOAD_ names; compareTo places it after both device
		/// positions.
		/// </summary>
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static readonly global::com.minotec.arielle.model.types.ResultPosition WorkloadSetPrimaryResultInstance;

		/// <summary>
		/// Ordinal 4; its name ends in RESULTS, plural, so valueOf needs that exact spelling and
		/// "WORKLOAD_SET_SECONDARY_RESULT" is rejected.
		/// </summary>
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static readonly global::com.minotec.arielle.model.types.ResultPosition WorkloadSetSecondaryResultsInstance;

		/// <summary>
		/// Ordinal 5; compareTo ranks it below the compound and secondary workload results at 6 and
		/// 7.
		/// </summary>
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static readonly global::com.minotec.arielle.model.types.ResultPosition WorkloadPrimaryResultInstance;

		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static readonly global::com.minotec.arielle.model.types.ResultPosition WorkloadCompoundResultInstance;

		/// <summary>
		/// Ordinal 7, the last constant; its name is singular, unlike ordinal 4.
		/// </summary>
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static readonly global::com.minotec.arielle.model.types.ResultPosition WorkloadSecondaryResultInstance;

		/// <summary>
		/// Holds the eight constants in ordinal order; only clones of it leave the class.
		/// </summary>
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Synthetic)]
		private static readonly global::com.minotec.arielle.model.types.ResultPosition[] ValuesArray;

		/// <summary>
		/// Private, so the eight constants are the only instances; a is the name, b the ordinal,
		/// and java.lang.Enum keeps both for name(), ordinal() and compareTo.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Signature("()V")]
		[global::IKVM.Attributes.LineNumberTable(6)]
		private ResultPosition(string a, int b) : base(a, b)
		{
			GC.KeepAlive(this);
		}

		/// <summary>
		/// Copies the shared array on each call, so callers get an eight-element array in ordinal
		/// order that they can change freely.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(6)]
		public static global::com.minotec.arielle.model.types.ResultPosition[] values()
		{
			return (global::com.minotec.arielle.model.types.ResultPosition[])ValuesArray.Clone();
		}

		/// <summary>
		/// Exact, case-sensitive name lookup: "WORKLOAD_PRIMARY_RESULT" yields ordinal 5, while a
		/// misspelt name throws IllegalArgumentException and null throws NullPointerException.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(6)]
		public static global::com.minotec.arielle.model.types.ResultPosition valueOf(string name)
		{
			return (global::com.minotec.arielle.model.types.ResultPosition)global::java.lang.Enum.valueOf(ikvm.@internal.ClassLiteral<global::com.minotec.arielle.model.types.ResultPosition>.Value, name);
		}

		[global::IKVM.Attributes.LineNumberTable(new byte[]
		{
			159, 154, 240, 70, 240, 70, 208, 240,
			70, 208, 208, 208, 240, 24
		})]
		static ResultPosition()
		{
			// Ordinals run 0 to 7 in creation order, matching both the ValuesArray entries and
			// __Enum; changing one list without the others makes ordinal() disagree with the
			// integer codes.
			BenchmarkTopLevelInstance = new global::com.minotec.arielle.model.types.ResultPosition("BENCHMARK_TOP_LEVEL", 0);
			OpenCl11DeviceInstance = new global::com.minotec.arielle.model.types.ResultPosition("OPENCL_11_DEVICE", 1);
			OpenCl12DeviceInstance = new global::com.minotec.arielle.model.types.ResultPosition("OPENCL_12_DEVICE", 2);
			WorkloadSetPrimaryResultInstance = new global::com.minotec.arielle.model.types.ResultPosition("WORKLOAD_SET_PRIMARY_RESULT", 3);
			WorkloadSetSecondaryResultsInstance = new global::com.minotec.arielle.model.types.ResultPosition("WORKLOAD_SET_SECONDARY_RESULTS", 4);
			WorkloadPrimaryResultInstance = new global::com.minotec.arielle.model.types.ResultPosition("WORKLOAD_PRIMARY_RESULT", 5);
			WorkloadCompoundResultInstance = new global::com.minotec.arielle.model.types.ResultPosition("WORKLOAD_COMPOUND_RESULT", 6);
			WorkloadSecondaryResultInstance = new global::com.minotec.arielle.model.types.ResultPosition("WORKLOAD_SECONDARY_RESULT", 7);
			// Filled after every constant exists, so the array holds no null slots.
			ValuesArray = new global::com.minotec.arielle.model.types.ResultPosition[]
			{
				BenchmarkTopLevelInstance,
				OpenCl11DeviceInstance,
				OpenCl12DeviceInstance,
				WorkloadSetPrimaryResultInstance,
				WorkloadSetSecondaryResultsInstance,
				WorkloadPrimaryResultInstance,
				WorkloadCompoundResultInstance,
				WorkloadSecondaryResultInstance
			};
		}

		/// <summary>
		/// Returns the shared instance each time, so reference comparison is enough to test for
		/// this position.
		/// </summary>
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::com.minotec.arielle.model.types.ResultPosition BENCHMARK_TOP_LEVEL
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return BenchmarkTopLevelInstance;
			}
		}

		/// <summary>
		/// Like every constant property here, a plain getter over the internal field, giving .NET
		/// callers public access while the field itself stays internal.
		/// </summary>
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::com.minotec.arielle.model.types.ResultPosition OPENCL_11_DEVICE
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return OpenCl11DeviceInstance;
			}
		}

		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::com.minotec.arielle.model.types.ResultPosition OPENCL_12_DEVICE
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return OpenCl12DeviceInstance;
			}
		}

		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::com.minotec.arielle.model.types.ResultPosition WORKLOAD_SET_PRIMARY_RESULT
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return WorkloadSetPrimaryResultInstance;
			}
		}

		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::com.minotec.arielle.model.types.ResultPosition WORKLOAD_SET_SECONDARY_RESULTS
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return WorkloadSetSecondaryResultsInstance;
			}
		}

		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::com.minotec.arielle.model.types.ResultPosition WORKLOAD_PRIMARY_RESULT
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return WorkloadPrimaryResultInstance;
			}
		}

		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::com.minotec.arielle.model.types.ResultPosition WORKLOAD_COMPOUND_RESULT
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return WorkloadCompoundResultInstance;
			}
		}

		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::com.minotec.arielle.model.types.ResultPosition WORKLOAD_SECONDARY_RESULT
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return WorkloadSecondaryResultInstance;
			}
		}

		/// <summary>
		/// Empty; calling it forces the static constructor to run, so every constant field is set
		/// once it returns.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[global::System.Runtime.CompilerServices.SpecialName]
		public static void Initialize()
		{
		}

		/// <summary>
		/// Integer mirror of the constants, 0 for BENCHMARK_TOP_LEVEL through 7 for
		/// WORKLOAD_SECONDARY_RESULT; a new constant needs an entry here with its ordinal.
		/// </summary>
		[Serializable]
		[global::IKVM.Attributes.HideFromJava]
		public enum __Enum : int
		{
			BENCHMARK_TOP_LEVEL = 0,
			OPENCL_11_DEVICE = 1,
			OPENCL_12_DEVICE = 2,
			WORKLOAD_SET_PRIMARY_RESULT = 3,
			WORKLOAD_SET_SECONDARY_RESULTS = 4,
			WORKLOAD_PRIMARY_RESULT = 5,
			WORKLOAD_COMPOUND_RESULT = 6,
			WORKLOAD_SECONDARY_RESULT = 7,
		}
	}
}
