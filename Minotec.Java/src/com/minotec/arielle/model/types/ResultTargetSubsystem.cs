/*
 * Defines a four-member Java-style enumeration of target subsystems on java.lang.Enum together
 * with seven fixed Guava immutable sets of those members. The static constructor first creates the
 * constants and the backing array, then builds each set with ImmutableSet.of from the
 * already-created instances, so no set is handed a null. Public properties expose the constants
 * and sets to .NET callers, values() and valueOf handle ordinal-ordered listing and name lookup,
 * and __Enum mirrors the ordinals as integers.
 */
using System;
using System.Runtime.CompilerServices;

namespace com.minotec.arielle.model.types
{
	[global::IKVM.Attributes.Signature("Ljava/lang/Enum<Lcom/minotec/arielle/model/types/ResultTargetSubsystem;>;")]
	[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Super | global::IKVM.Attributes.Modifiers.Enum)]
	[Serializable]
	public sealed class ResultTargetSubsystem : global::java.lang.Enum
	{
		/// <summary>
		/// Ordinal 0, so values() lists it first even though ALL iterates CPU first.
		/// </summary>
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static readonly global::com.minotec.arielle.model.types.ResultTargetSubsystem GpuInstance;

		/// <summary>
		/// Ordinal 1; present in ALL, CPU_AND_GPU, CPU_ONLY and GPU_CPU_STORAGE.
		/// </summary>
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static readonly global::com.minotec.arielle.model.types.ResultTargetSubsystem CpuInstance;

		/// <summary>
		/// Ordinal 2; appears only in ALL and GPU_CPU_STORAGE.
		/// </summary>
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static readonly global::com.minotec.arielle.model.types.ResultTargetSubsystem StorageInstance;

		/// <summary>
		/// Ordinal 3; appears only in ALL and DISPLAY_ONLY, so GPU_CPU_STORAGE covers every
		/// subsystem but this one.
		/// </summary>
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static readonly global::com.minotec.arielle.model.types.ResultTargetSubsystem DisplayDeviceInstance;

		/// <summary>
		/// Four members, iterated in the order given to ImmutableSet.of: CPU, GPU, STORAGE,
		/// DISPLAY_DEVICE, which differs from ordinal order.
		/// </summary>
		[global::IKVM.Attributes.Signature("Lcom/google/common/collect/ImmutableSet<Lcom/minotec/arielle/model/types/ResultTargetSubsystem;>;")]
		internal static readonly global::com.google.common.collect.ImmutableSet AllSubsystemsSet;

		/// <summary>
		/// Two members, CPU then GPU in iteration order; equals with another set compares contents
		/// only, so a set built as GPU, CPU is equal to it.
		/// </summary>
		[global::IKVM.Attributes.Signature("Lcom/google/common/collect/ImmutableSet<Lcom/minotec/arielle/model/types/ResultTargetSubsystem;>;")]
		internal static readonly global::com.google.common.collect.ImmutableSet CpuAndGpuSet;

		/// <summary>
		/// Holds GPU alone, so contains(CPU) is false here while it is true for CPU_AND_GPU.
		/// </summary>
		[global::IKVM.Attributes.Signature("Lcom/google/common/collect/ImmutableSet<Lcom/minotec/arielle/model/types/ResultTargetSubsystem;>;")]
		internal static readonly global::com.google.common.collect.ImmutableSet GpuOnlySet;

		[global::IKVM.Attributes.Signature("Lcom/google/common/collect/ImmutableSet<Lcom/minotec/arielle/model/types/ResultTargetSubsystem;>;")]
		internal static readonly global::com.google.common.collect.ImmutableSet CpuOnlySet;

		[global::IKVM.Attributes.Signature("Lcom/google/common/collect/ImmutableSet<Lcom/minotec/arielle/model/types/ResultTargetSubsystem;>;")]
		internal static readonly global::com.google.common.collect.ImmutableSet DisplayOnlySet;

		/// <summary>
		/// Three members, GPU, CPU, STORAGE in that iteration order; its contents equal ALL without
		/// DISPLAY_DEVICE.
		/// </summary>
		[global::IKVM.Attributes.Signature("Lcom/google/common/collect/ImmutableSet<Lcom/minotec/arielle/model/types/ResultTargetSubsystem;>;")]
		internal static readonly global::com.google.common.collect.ImmutableSet GpuCpuStorageSet;

		/// <summary>
		/// Built from ImmutableSet.of() with no arguments, so size is 0 and contains is false for
		/// every constant.
		/// </summary>
		[global::IKVM.Attributes.Signature("Lcom/google/common/collect/ImmutableSet<Lcom/minotec/arielle/model/types/ResultTargetSubsystem;>;")]
		internal static readonly global::com.google.common.collect.ImmutableSet NoneSet;

		/// <summary>
		/// Four constants in ordinal order, GPU first; copied by values() and never exposed
		/// directly.
		/// </summary>
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Synthetic)]
		private static readonly global::com.minotec.arielle.model.types.ResultTargetSubsystem[] ValuesArray;

		/// <summary>
		/// Private, so the four constants are the only instances; a carries the name and b the
		/// ordinal to java.lang.Enum.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Signature("()V")]
		[global::IKVM.Attributes.LineNumberTable(11)]
		private ResultTargetSubsystem(string a, int b) : base(a, b)
		{
			GC.KeepAlive(this);
		}

		/// <summary>
		/// Gives a new array per call, so writing into it cannot change what later calls or
		/// ValuesArray hold.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(11)]
		public static global::com.minotec.arielle.model.types.ResultTargetSubsystem[] values()
		{
			return (global::com.minotec.arielle.model.types.ResultTargetSubsystem[])ValuesArray.Clone();
		}

		/// <summary>
		/// Name lookup is exact and case-sensitive: "DISPLAY_DEVICE" returns ordinal 3, while
		/// "DISPLAY" or any unknown name throws IllegalArgumentException and null throws
		/// NullPointerException.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(11)]
		public static global::com.minotec.arielle.model.types.ResultTargetSubsystem valueOf(string name)
		{
			return (global::com.minotec.arielle.model.types.ResultTargetSubsystem)global::java.lang.Enum.valueOf(ikvm.@internal.ClassLiteral<global::com.minotec.arielle.model.types.ResultTargetSubsystem>.Value, name);
		}

		[global::IKVM.Attributes.LineNumberTable(new byte[]
		{
			159, 155, 112, 112, 112, 240, 59, 255, 12, 71,
			126, 116, 111, 111, 111, 121
		})]
		static ResultTargetSubsystem()
		{
			// Constants come first with ordinals 0 to 3 matching __Enum; the sets below read these
			// fields, so moving them after the sets would pass nulls to ImmutableSet.of and throw
			// NullPointerException.
			GpuInstance = new global::com.minotec.arielle.model.types.ResultTargetSubsystem("GPU", 0);
			CpuInstance = new global::com.minotec.arielle.model.types.ResultTargetSubsystem("CPU", 1);
			StorageInstance = new global::com.minotec.arielle.model.types.ResultTargetSubsystem("STORAGE", 2);
			DisplayDeviceInstance = new global::com.minotec.arielle.model.types.ResultTargetSubsystem("DISPLAY_DEVICE", 3);
			ValuesArray = new global::com.minotec.arielle.model.types.ResultTargetSubsystem[]
			{
				GpuInstance,
				CpuInstance,
				StorageInstance,
				DisplayDeviceInstance
			};
			// ImmutableSet.of keeps first-insertion order and drops repeats, so listing a constant
			// twice would not change the set's size.
			AllSubsystemsSet = com.google.common.collect.ImmutableSet.of(CpuInstance, GpuInstance, StorageInstance, DisplayDeviceInstance);
			CpuAndGpuSet = com.google.common.collect.ImmutableSet.of(CpuInstance, GpuInstance);
			GpuOnlySet = com.google.common.collect.ImmutableSet.of(GpuInstance);
			CpuOnlySet = com.google.common.collect.ImmutableSet.of(CpuInstance);
			DisplayOnlySet = com.google.common.collect.ImmutableSet.of(DisplayDeviceInstance);
			GpuCpuStorageSet = com.google.common.collect.ImmutableSet.of(GpuInstance, CpuInstance, StorageInstance);
			NoneSet = com.google.common.collect.ImmutableSet.of();
		}

		/// <summary>
		/// Each constant property returns the same shared instance, so == identifies the subsystem.
		/// </summary>
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::com.minotec.arielle.model.types.ResultTargetSubsystem GPU
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return GpuInstance;
			}
		}

		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::com.minotec.arielle.model.types.ResultTargetSubsystem CPU
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return CpuInstance;
			}
		}

		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::com.minotec.arielle.model.types.ResultTargetSubsystem STORAGE
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return StorageInstance;
			}
		}

		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::com.minotec.arielle.model.types.ResultTargetSubsystem DISPLAY_DEVICE
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return DisplayDeviceInstance;
			}
		}

		/// <summary>
		/// Set properties return the shared immutable sets; add or remove on them throws
		/// UnsupportedOperationException, so callers needing a changeable set must copy first.
		/// </summary>
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
		public static global::com.google.common.collect.ImmutableSet ALL
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return AllSubsystemsSet;
			}
		}

		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
		public static global::com.google.common.collect.ImmutableSet CPU_AND_GPU
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return CpuAndGpuSet;
			}
		}

		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
		public static global::com.google.common.collect.ImmutableSet GPU_ONLY
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return GpuOnlySet;
			}
		}

		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
		public static global::com.google.common.collect.ImmutableSet CPU_ONLY
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return CpuOnlySet;
			}
		}

		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
		public static global::com.google.common.collect.ImmutableSet DISPLAY_ONLY
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return DisplayOnlySet;
			}
		}

		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
		public static global::com.google.common.collect.ImmutableSet GPU_CPU_STORAGE
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return GpuCpuStorageSet;
			}
		}

		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
		public static global::com.google.common.collect.ImmutableSet NONE
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return NoneSet;
			}
		}

		/// <summary>
		/// Empty; a first call makes the runtime run the static constructor, so the constants and
		/// all seven sets are built before it returns.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[global::System.Runtime.CompilerServices.SpecialName]
		public static void Initialize()
		{
		}

		/// <summary>
		/// Integer codes equal to the ordinals, GPU 0 through DISPLAY_DEVICE 3, which is not the
		/// order ALL iterates in.
		/// </summary>
		[Serializable]
		[global::IKVM.Attributes.HideFromJava]
		public enum __Enum : int
		{
			GPU = 0,
			CPU = 1,
			STORAGE = 2,
			DISPLAY_DEVICE = 3,
		}
	}
}
