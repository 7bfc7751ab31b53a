/*
 * Defines a Java-style enumeration of five client-side triggers that also implement the
 * ChopsTrigger interface. The static constructor creates each constant with its Java name and
 * ordinal, then gathers them in ordinal order into the kaq array, which values() copies. Every
 * constant reports ClientInternalValue as its event source and hands text formatting to
 * ChopsTriggerCommon. The upper-case properties and the nested __Enum expose the same five
 * constants to .NET callers in the same order.
 */
using System;
using System.Runtime.CompilerServices;
using com.minotec.chops.clientmodel;
using com.minotec.chops.model;
using ikvm.@internal;
using IKVM.Attributes;

namespace com.minotec.chops.client
{
	[Serializable]
	[Implements(new string[] { "com.minotec.chops.clientmodel.ChopsTrigger" })]
	[Signature("Ljava/lang/Enum<Lcom/minotec/chops/client/ChopsClientTrigger;>;Lcom/minotec/chops/clientmodel/ChopsTrigger;")]
	[Modifiers(Modifiers.Public | Modifiers.Final | Modifiers.Super | Modifiers.Enum)]
	public sealed class ChopsClientTrigger : java.lang.Enum, ChopsTrigger
	{
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static ChopsClientTrigger ImmediateTrigger;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static ChopsClientTrigger ChopsBrokeTrigger;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static ChopsClientTrigger StartDlcWorkTrigger;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static ChopsClientTrigger DlcWorkOverTrigger;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static ChopsClientTrigger EngineShutdownOverTrigger;
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final | Modifiers.Synthetic)]
		private static ChopsClientTrigger[] kaq;

		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		public static void InitializeStatics()
		{
		}

		[LineNumberTable(10)]
		[Signature("()V")]
		[MethodImpl(MethodImplOptions.NoInlining)]
		private ChopsClientTrigger(string a, int b)
			: base(a, b)
		{
			GC.KeepAlive(this);
		}

		[LineNumberTable(10)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static ChopsClientTrigger[] values()
		{
			// Returns a clone, so callers can reorder or overwrite the result without changing the
			// shared kaq array; each call allocates a new five-element array.
			return (ChopsClientTrigger[])kaq.Clone();
		}

		[LineNumberTable(10)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static ChopsClientTrigger valueOf(string name)
		{
			// Matches the exact Java name passed to the constructor, so "DLC_WORK_OVER" yields
			// DlcWorkOverTrigger; java.lang.Enum.valueOf throws IllegalArgumentException for an
			// unknown name and NullPointerException for null.
			return (ChopsClientTrigger)java.lang.Enum.valueOf(ClassLiteral<ChopsClientTrigger>.Value, name);
		}

		[LineNumberTable(15)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public ChopsEventSource getEventSource()
		{
			// The result does not depend on the instance, so all five triggers report the same
			// source and cannot be told apart by it.
			return ChopsEventSource.ClientInternalValue;
		}

		[LineNumberTable(20)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override string toString()
		{
			return ChopsTriggerCommon.toString(this);
		}

		[LineNumberTable(new byte[]
		{
			159, 153, 63, 49
		})]
		static ChopsClientTrigger()
		{
			// Ordinals must stay 0 to 4 in this order, because kaq and __Enum list the constants
			// in the same sequence; for example, DLC_WORK_OVER is ordinal 3 and also position 3 in
			// both.
			ImmediateTrigger = new ChopsClientTrigger("IMMEDIATE", 0);
			ChopsBrokeTrigger = new ChopsClientTrigger("CHOPS_BROKE", 1);
			StartDlcWorkTrigger = new ChopsClientTrigger("START_DLC_WORK", 2);
			DlcWorkOverTrigger = new ChopsClientTrigger("DLC_WORK_OVER", 3);
			EngineShutdownOverTrigger = new ChopsClientTrigger("ENGINE_SHUTDOWN_OVER", 4);
			// Built only after all five constants are assigned, so the array holds no nulls when
			// values() clones it.
			kaq = new ChopsClientTrigger[5]
			{
				ImmediateTrigger,
				ChopsBrokeTrigger,
				StartDlcWorkTrigger,
				DlcWorkOverTrigger,
				EngineShutdownOverTrigger
			};
		}

		[HideFromJava]
		string ChopsTrigger.name()
		{
			// Satisfies ChopsTrigger.name() by forwarding to java.lang.Enum.name(), which returns
			// the constructor's string, such as "CHOPS_BROKE".
			return name();
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static ChopsClientTrigger IMMEDIATE
		{
			[HideFromJava]
			get
			{
				return ImmediateTrigger;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static ChopsClientTrigger CHOPS_BROKE
		{
			[HideFromJava]
			get
			{
				return ChopsBrokeTrigger;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static ChopsClientTrigger START_DLC_WORK
		{
			[HideFromJava]
			get
			{
				return StartDlcWorkTrigger;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static ChopsClientTrigger DLC_WORK_OVER
		{
			[HideFromJava]
			get
			{
				return DlcWorkOverTrigger;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static ChopsClientTrigger ENGINE_SHUTDOWN_OVER
		{
			[HideFromJava]
			get
			{
				return EngineShutdownOverTrigger;
			}
		}

		[Serializable]
		[HideFromJava]
		public enum __Enum
		{
			/// <summary>
			/// Member order mirrors the ordinals given in the static constructor, so IMMEDIATE is 0
			/// and ENGINE_SHUTDOWN_OVER is 4.
			/// </summary>
			IMMEDIATE,
			CHOPS_BROKE,
			START_DLC_WORK,
			DLC_WORK_OVER,
			ENGINE_SHUTDOWN_OVER
		}
	}
}
