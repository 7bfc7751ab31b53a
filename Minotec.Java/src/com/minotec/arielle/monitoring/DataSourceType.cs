/*
 * Defines a fixed set of nine monitoring data sources as a Java-style enum built on
 * java.lang.Enum, each carrying a display label and a short name. The static constructor creates
 * every instance with its ordinal and then fills allValues, which values() hands out as a copy and
 * findByName scans. Two lookups exist: valueOf matches the constant identifier such as "CPU_ID",
 * while findByName matches the short name such as "CPUID" and falls back to UNKNOWN. toString
 * returns the short name, so concatenating a source into a string yields that name rather than the
 * identifier.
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
	[Signature("Ljava/lang/Enum<Lcom/minotec/arielle/monitoring/DataSourceType;>;")]
	public sealed class DataSourceType : java.lang.Enum
	{
		/// <summary>
		/// Backing store for the UNKNOWN constant; findByName returns it whenever no short name
		/// matches, so it also serves as the default source.
		/// </summary>
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static DataSourceType UnknownInstance;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static DataSourceType CpuIdInstance;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static DataSourceType GpuZInstance;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static DataSourceType BenchmarkInstance;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static DataSourceType BatteryInstance;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static DataSourceType NvApiInstance;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static DataSourceType AdlApiInstance;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static DataSourceType RootCollectorInstance;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static DataSourceType SysfsInstance;

		/// <summary>
		/// Human-readable label, e.g. "Nvidia API" for NV_API; only getUiName returns it, and no
		/// lookup uses it.
		/// </summary>
		[Modifiers(Modifiers.Private | Modifiers.Final)]
		private string uiName;

		/// <summary>
		/// Short name used by findByName, getName and toString, e.g. "NVAPI" for NV_API; it differs
		/// from the constant identifier passed to the base constructor.
		/// </summary>
		[Modifiers(Modifiers.Private | Modifiers.Final)]
		private string name;

		/// <summary>
		/// Holds the constants in ordinal order; the static constructor fills it once and it is
		/// never handed out directly.
		/// </summary>
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final | Modifiers.Synthetic)]
		private static DataSourceType[] allValues;

		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		public static void InitializeType()
		{
		}

		[LineNumberTable((ushort)3)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static DataSourceType[] values()
		{
			// Returns a fresh copy on each call so callers cannot reorder or overwrite the shared
			// array; findByName therefore pays for one copy per lookup.
			return (DataSourceType[])DataSourceType.allValues.Clone();
		}

		/// <summary>
		/// enumName and ordinal go to java.lang.Enum and back its name() and ordinal(); uiName and
		/// name are this type's own label and short name.
		/// </summary>
		[LineNumberTable(new byte[]
		{
			159, 159, 106, 103, 104
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("(Ljava/lang/String;Ljava/lang/String;)V")]
		private DataSourceType(string enumName, int ordinal, string uiName, string name) : base(enumName, ordinal)
		{
			this.uiName = uiName;
			this.name = name;
			GC.KeepAlive(this);
		}

		[LineNumberTable((ushort)3)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static DataSourceType valueOf(string name)
		{
			// Looks up by constant identifier through java.lang.Enum.valueOf, so valueOf("GPU_Z")
			// yields GPU_Z while valueOf("GPUZ") fails with IllegalArgumentException; use
			// findByName for short names.
			return (DataSourceType)java.lang.Enum.valueOf(ikvm.runtime.Util.getClassFromTypeHandle(typeof(DataSourceType).TypeHandle), name);
		}

		/// <summary>
		/// Linear scan over a copy of the constants that compares the short name with Java string
		/// equality; for example findByName("GPUZ") returns GPU_Z at index 2, whereas
		/// findByName("GPU_Z") matches nothing and returns UNKNOWN, as does a null argument.
		/// </summary>
		[LineNumberTable(new byte[]
		{
			159, 165, 115, 110, 2, 230, 69
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static DataSourceType findByName(string name)
		{
			DataSourceType[] array = DataSourceType.values();
			int length = array.Length;
			int index = 0;
			while (index < length)
			{
				DataSourceType type = array[index];
				if (java.lang.String.instancehelper_equals(type.name, name))
				{
					return type;
				}
				index++;
			}
			// Reached when no short name matched, so callers get UNKNOWN instead of null or an
			// exception.
			return DataSourceType.UnknownInstance;
		}

		public string getUiName()
		{
			return this.uiName;
		}

		public string getName()
		{
			return this.name;
		}

		/// <summary>
		/// Overrides the Enum default, which would return the identifier, so CPU_ID prints as
		/// "CPUID".
		/// </summary>
		public override string toString()
		{
			return this.name;
		}

		/// <summary>
		/// Ordinals 0 to 8 follow declaration order and must match both the positions in allValues
		/// and the order of __Enum; adding a source means updating all three.
		/// </summary>
		[LineNumberTable(new byte[]
		{
			159, 146, 122, 122, 122, 122, 122, 122, 122, 122,
			250, 55
		})]
		static DataSourceType()
		{
			DataSourceType.UnknownInstance = new DataSourceType("UNKNOWN", 0, "Unknown", "");
			DataSourceType.CpuIdInstance = new DataSourceType("CPU_ID", 1, "CpuZ", "CPUID");
			DataSourceType.GpuZInstance = new DataSourceType("GPU_Z", 2, "GPU-Z", "GPUZ");
			DataSourceType.BenchmarkInstance = new DataSourceType("BENCHMARK", 3, "", "BM");
			DataSourceType.BatteryInstance = new DataSourceType("BATTERY", 4, "Battery", "Battery");
			DataSourceType.NvApiInstance = new DataSourceType("NV_API", 5, "Nvidia API", "NVAPI");
			DataSourceType.AdlApiInstance = new DataSourceType("ADL_API", 6, "AMD_API", "ADL");
			DataSourceType.RootCollectorInstance = new DataSourceType("ROOT_COLLECTOR", 7, "SystemInfo", "RootCollector");
			DataSourceType.SysfsInstance = new DataSourceType("SYSFS", 8, "Linux Sysfs driver", "Sysfs");
			// Built only after every instance exists, so the array holds no null entries.
			DataSourceType.allValues = new DataSourceType[]
			{
				DataSourceType.UnknownInstance,
				DataSourceType.CpuIdInstance,
				DataSourceType.GpuZInstance,
				DataSourceType.BenchmarkInstance,
				DataSourceType.BatteryInstance,
				DataSourceType.NvApiInstance,
				DataSourceType.AdlApiInstance,
				DataSourceType.RootCollectorInstance,
				DataSourceType.SysfsInstance
			};
		}

		/// <summary>
		/// Each static property exposes one constant to .NET callers and returns the same instance
		/// every time, so comparing constants by reference holds.
		/// </summary>
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static DataSourceType UNKNOWN
		{
			[HideFromJava]
			get
			{
				return DataSourceType.UnknownInstance;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static DataSourceType CPU_ID
		{
			[HideFromJava]
			get
			{
				return DataSourceType.CpuIdInstance;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static DataSourceType GPU_Z
		{
			[HideFromJava]
			get
			{
				return DataSourceType.GpuZInstance;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static DataSourceType BENCHMARK
		{
			[HideFromJava]
			get
			{
				return DataSourceType.BenchmarkInstance;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static DataSourceType BATTERY
		{
			[HideFromJava]
			get
			{
				return DataSourceType.BatteryInstance;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static DataSourceType NV_API
		{
			[HideFromJava]
			get
			{
				return DataSourceType.NvApiInstance;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static DataSourceType ADL_API
		{
			[HideFromJava]
			get
			{
				return DataSourceType.AdlApiInstance;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static DataSourceType ROOT_COLLECTOR
		{
			[HideFromJava]
			get
			{
				return DataSourceType.RootCollectorInstance;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static DataSourceType SYSFS
		{
			[HideFromJava]
			get
			{
				return DataSourceType.SysfsInstance;
			}
		}

		/// <summary>
		/// Plain CLR enum whose member order mirrors the ordinals assigned in the static
		/// constructor.
		/// </summary>
		[Serializable]
		[HideFromJava]
		public enum __Enum
		{
			UNKNOWN,
			CPU_ID,
			GPU_Z,
			BENCHMARK,
			BATTERY,
			NV_API,
			ADL_API,
			ROOT_COLLECTOR,
			SYSFS
		}
	}
}
