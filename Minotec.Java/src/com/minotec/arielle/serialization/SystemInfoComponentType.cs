/*
 * Java-style enum of system info component kinds, expressed as a sealed class with seven fixed
 * instances. The static constructor creates CPU through ALL with ordinals 0 to 6, then fills
 * enumValues in that same order, so each instance's ordinal is its index there. The public
 * properties return those stored instances. values() hands out a copy of the array, and valueOf
 * resolves a name through java.lang.Enum.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;
using ikvm.@internal;

namespace com.minotec.arielle.serialization
{
	[Serializable]
	[Signature("Ljava/lang/Enum<Lcom/minotec/arielle/serialization/SystemInfoComponentType;>;")]
	[Modifiers(Modifiers.Public | Modifiers.Super | Modifiers.Final | Modifiers.Enum)]
	public sealed class SystemInfoComponentType : java.lang.Enum
	{
		/// <summary>
		/// Plain .NET enum whose members follow the same order as the ordinals, so CPU is 0 and ALL
		/// is 6.
		/// </summary>
		[Serializable]
		[HideFromJava]
		public enum __Enum
		{
			CPU,
			GPU,
			MEMORY,
			STORAGE,
			GENERAL,
			OTHER,
			ALL
		}

		/// <summary>
		/// Backing fields set once by the static constructor; the properties below expose them.
		/// </summary>
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static SystemInfoComponentType CpuInstance;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static SystemInfoComponentType GpuInstance;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static SystemInfoComponentType MemoryInstance;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static SystemInfoComponentType StorageInstance;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static SystemInfoComponentType GeneralInstance;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static SystemInfoComponentType OtherInstance;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static SystemInfoComponentType AllInstance;

		/// <summary>
		/// Ordinal-ordered array of every instance. It is kept private so that values() can hand
		/// out copies instead.
		/// </summary>
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final | Modifiers.Synthetic)]
		private static SystemInfoComponentType[] enumValues;

		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		public static void InitializeStaticFields()
		{
		}

		/// <summary>
		/// The constructor is private, so the seven calls in the static constructor create the only
		/// instances. That makes reference comparison between constants reliable.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("()V")]
		[LineNumberTable((ushort)3)]
		private SystemInfoComponentType(string name, int ordinal) : base(name, ordinal)
		{
			GC.KeepAlive(this);
		}

		/// <summary>
		/// Clones the array so a caller that edits the result cannot reorder or replace the shared
		/// constants.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable((ushort)3)]
		public static SystemInfoComponentType[] values()
		{
			return (SystemInfoComponentType[])SystemInfoComponentType.enumValues.Clone();
		}

		/// <summary>
		/// Needs the exact constant name, such as "CPU"; java.lang.Enum.valueOf throws
		/// IllegalArgumentException for an unknown name.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable((ushort)3)]
		public static SystemInfoComponentType valueOf(string name)
		{
			return (SystemInfoComponentType)java.lang.Enum.valueOf(ClassLiteral<SystemInfoComponentType>.Value, name);
		}

		/// <summary>
		/// All instances must exist before enumValues is filled, because the array takes the field
		/// values at that point. Reordering the constructor calls would change both the ordinals
		/// and the order from values().
		/// </summary>
		[LineNumberTable(new byte[]
		{
			159, 147, 112, 112, 112, 112, 112, 112, 240, 56
		})]
		static SystemInfoComponentType()
		{
			SystemInfoComponentType.CpuInstance = new SystemInfoComponentType("CPU", 0);
			SystemInfoComponentType.GpuInstance = new SystemInfoComponentType("GPU", 1);
			SystemInfoComponentType.MemoryInstance = new SystemInfoComponentType("MEMORY", 2);
			SystemInfoComponentType.StorageInstance = new SystemInfoComponentType("STORAGE", 3);
			SystemInfoComponentType.GeneralInstance = new SystemInfoComponentType("GENERAL", 4);
			SystemInfoComponentType.OtherInstance = new SystemInfoComponentType("OTHER", 5);
			SystemInfoComponentType.AllInstance = new SystemInfoComponentType("ALL", 6);
			SystemInfoComponentType.enumValues = new SystemInfoComponentType[]
			{
				SystemInfoComponentType.CpuInstance,
				SystemInfoComponentType.GpuInstance,
				SystemInfoComponentType.MemoryInstance,
				SystemInfoComponentType.StorageInstance,
				SystemInfoComponentType.GeneralInstance,
				SystemInfoComponentType.OtherInstance,
				SystemInfoComponentType.AllInstance
			};
		}

		/// <summary>
		/// Returns the same stored instance on every call.
		/// </summary>
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static SystemInfoComponentType CPU
		{
			[HideFromJava]
			get
			{
				return SystemInfoComponentType.CpuInstance;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static SystemInfoComponentType GPU
		{
			[HideFromJava]
			get
			{
				return SystemInfoComponentType.GpuInstance;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static SystemInfoComponentType MEMORY
		{
			[HideFromJava]
			get
			{
				return SystemInfoComponentType.MemoryInstance;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static SystemInfoComponentType STORAGE
		{
			[HideFromJava]
			get
			{
				return SystemInfoComponentType.StorageInstance;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static SystemInfoComponentType GENERAL
		{
			[HideFromJava]
			get
			{
				return SystemInfoComponentType.GeneralInstance;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static SystemInfoComponentType OTHER
		{
			[HideFromJava]
			get
			{
				return SystemInfoComponentType.OtherInstance;
			}
		}

		/// <summary>
		/// ALL is an ordinary constant with ordinal 6; nothing in this type links it to the other
		/// six.
		/// </summary>
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static SystemInfoComponentType ALL
		{
			[HideFromJava]
			get
			{
				return SystemInfoComponentType.AllInstance;
			}
		}
	}
}
