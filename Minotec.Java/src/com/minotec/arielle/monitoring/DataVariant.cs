/*
 * Java-style enum of four ways a monitored value is reported: raw, high, low and average, each
 * with a display label and a short name. The static constructor builds the instances and then
 * allValues; values() copies that array and findByName scans it by short name, falling back to
 * RAW. Unlike DataSourceType it does not override toString, so string conversion yields the
 * constant identifier, such as "AVERAGE", rather than the short name "AVG".
 */
using System;
using System.Runtime;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;

namespace com.minotec.arielle.monitoring
{
	[Modifiers(Modifiers.Public | Modifiers.Final | Modifiers.Super | Modifiers.Enum)]
	[Serializable]
	[Signature("Ljava/lang/Enum<Lcom/minotec/arielle/monitoring/DataVariant;>;")]
	public sealed class DataVariant : java.lang.Enum
	{
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static DataVariant RawInstance;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static DataVariant HighInstance;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static DataVariant LowInstance;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static DataVariant AverageInstance;

		/// <summary>
		/// Display label such as "Average"; only getUiName returns it.
		/// </summary>
		[Modifiers(Modifiers.Private | Modifiers.Final)]
		private string uiName;

		/// <summary>
		/// Short name compared by findByName, e.g. "AVG" for AVERAGE.
		/// </summary>
		[Modifiers(Modifiers.Private | Modifiers.Final)]
		private string name;
		
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final | Modifiers.Synthetic)]
		private static DataVariant[] allValues;

		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		public static void InitializeType()
		{
		}

		[LineNumberTable((ushort)6)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static DataVariant[] values()
		{
			// Copies on every call, so callers cannot change the shared array.
			return (DataVariant[])DataVariant.allValues.Clone();
		}

		[LineNumberTable(new byte[]
		{
			159, 156, 106, 103, 104
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("(Ljava/lang/String;Ljava/lang/String;)V")]
		private DataVariant(string enumName, int ordinal, string uiName, string name) : base(enumName, ordinal)
		{
			this.uiName = uiName;
			this.name = name;
			GC.KeepAlive(this);
		}

		[LineNumberTable((ushort)6)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static DataVariant valueOf(string name)
		{
			// Matches the constant identifier, so valueOf("AVERAGE") succeeds while valueOf("AVG")
			// throws IllegalArgumentException.
			return (DataVariant)java.lang.Enum.valueOf(ikvm.runtime.Util.getClassFromTypeHandle(typeof(DataVariant).TypeHandle), name);
		}

		/// <summary>
		/// Compares short names only: findByName("AVG") returns AVERAGE, while
		/// findByName("AVERAGE") or null finds no match and returns RAW.
		/// </summary>
		[LineNumberTable(new byte[]
		{
			159, 162, 115, 110, 2, 230, 69
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static DataVariant findByName(string name)
		{
			DataVariant[] array = DataVariant.values();
			int length = array.Length;
			int index = 0;
			while (index < length)
			{
				DataVariant variant = array[index];
				if (java.lang.String.instancehelper_equals(variant.name, name))
				{
					return variant;
				}
				index++;
			}
			// RAW is the result for unmatched names, so callers never receive null.
			return DataVariant.RawInstance;
		}

		public string getName()
		{
			return this.name;
		}

		public string getUiName()
		{
			return this.uiName;
		}

		/// <summary>
		/// Ordinals 0 to 3 follow declaration order and must stay aligned with allValues and
		/// __Enum.
		/// </summary>
		[LineNumberTable(new byte[]
		{
			159, 149, 122, 122, 122, 250, 60
		})]
		static DataVariant()
		{
			DataVariant.RawInstance = new DataVariant("RAW", 0, "Raw", "");
			DataVariant.HighInstance = new DataVariant("HIGH", 1, "High", "HIGH");
			DataVariant.LowInstance = new DataVariant("LOW", 2, "Low", "LOW");
			DataVariant.AverageInstance = new DataVariant("AVERAGE", 3, "Average", "AVG");
			DataVariant.allValues = new DataVariant[]
			{
				DataVariant.RawInstance,
				DataVariant.HighInstance,
				DataVariant.LowInstance,
				DataVariant.AverageInstance
			};
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static DataVariant RAW
		{
			[HideFromJava]
			get
			{
				return DataVariant.RawInstance;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static DataVariant HIGH
		{
			[HideFromJava]
			get
			{
				return DataVariant.HighInstance;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static DataVariant LOW
		{
			[HideFromJava]
			get
			{
				return DataVariant.LowInstance;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static DataVariant AVERAGE
		{
			[HideFromJava]
			get
			{
				return DataVariant.AverageInstance;
			}
		}

		/// <summary>
		/// CLR enum listing the same constants in ordinal order.
		/// </summary>
		[Serializable]
		[HideFromJava]
		public enum __Enum
		{
			RAW,
			HIGH,
			LOW,
			AVERAGE
		}
	}
}
