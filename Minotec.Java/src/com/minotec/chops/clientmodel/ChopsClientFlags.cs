/*
 * Declares four client option flags as a Java-style enum with ordinals 0 to 3 in declaration
 * order. The static constructor creates each constant once and records them in _VALUES. values()
 * clones that array on every call, so callers cannot change the shared copy. The uppercase
 * properties return the same instances held in the internal fields, and valueOf looks a constant
 * up by its exact name.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using java.lang;
using Object = java.lang.Object;

namespace com.minotec.chops.clientmodel
{
	[Modifiers(Modifiers.Public | Modifiers.Final | Modifiers.Super | Modifiers.Enum)]
	[Serializable]
	[Signature("Ljava/lang/Enum<Lcom/minotec/chops/clientmodel/ChopsClientFlags;>;")]
	public sealed class ChopsClientFlags : java.lang.Enum
	{
		/// <summary>
		/// These internal fields back the public properties below, and code in the same assembly
		/// can read them directly.
		/// </summary>
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static ChopsClientFlags IgnoreCommandsInWrongStateValue;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static ChopsClientFlags IgnoreEngineLocksOnIdleTransitionValue;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static ChopsClientFlags IgnoreCommandsOnUnknownDlcsValue;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static ChopsClientFlags SendChopsStateInSameThreadValue;

		/// <summary>
		/// Filled once by the static constructor. It is never handed out directly, only through
		/// clones.
		/// </summary>
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final | Modifiers.Synthetic)]
		private static ChopsClientFlags[] _VALUES;

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static ChopsClientFlags IGNORE_COMMANDS_IN_WRONG_STATE
		{
			[HideFromJava]
			get
			{
				return IgnoreCommandsInWrongStateValue;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static ChopsClientFlags IGNORE_ENGINE_LOCKS_ON_IDLE_TRANSITION
		{
			[HideFromJava]
			get
			{
				return IgnoreEngineLocksOnIdleTransitionValue;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static ChopsClientFlags IGNORE_COMMANDS_ON_UNKNOWN_DLCS
		{
			[HideFromJava]
			get
			{
				return IgnoreCommandsOnUnknownDlcsValue;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		public static ChopsClientFlags SEND_CHOPS_STATE_IN_SAME_THREAD
		{
			[HideFromJava]
			get
			{
				return SendChopsStateInSameThreadValue;
			}
		}

		/// <summary>
		/// Private, so the four instances created in the static constructor stay the only ones. The
		/// name and ordinal are passed on to java.lang.Enum.
		/// </summary>
		[LineNumberTable(8)]
		[Signature("()V")]
		[MethodImpl(MethodImplOptions.NoInlining)]
		private ChopsClientFlags(string name, int ordinal) : base(name, ordinal)
		{
			GC.KeepAlive(this);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(8)]
		public static ChopsClientFlags[] values()
		{
			return (ChopsClientFlags[])_VALUES.Clone();
		}

		/// <summary>
		/// Matches by exact constant name, so "SEND_CHOPS_STATE_IN_SAME_THREAD" gives the ordinal-3
		/// constant. java.lang.Enum.valueOf throws IllegalArgumentException for any name that is
		/// not declared.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(8)]
		public static ChopsClientFlags valueOf(string name)
		{
			return (ChopsClientFlags)(object)java.lang.Enum.valueOf(ikvm.@internal.ClassLiteral<ChopsClientFlags>.Value, name);
		}

		[LineNumberTable(new byte[]
		{
			159,
			159,
			240,
			73,
			208,
			240,
			71,
			240,
			35
		})]
		static ChopsClientFlags()
		{
			IgnoreCommandsInWrongStateValue = new ChopsClientFlags("IGNORE_COMMANDS_IN_WRONG_STATE", 0);
			IgnoreEngineLocksOnIdleTransitionValue = new ChopsClientFlags("IGNORE_ENGINE_LOCKS_ON_IDLE_TRANSITION", 1);
			IgnoreCommandsOnUnknownDlcsValue = new ChopsClientFlags("IGNORE_COMMANDS_ON_UNKNOWN_DLCS", 2);
			SendChopsStateInSameThreadValue = new ChopsClientFlags("SEND_CHOPS_STATE_IN_SAME_THREAD", 3);
			// Array order matches the ordinals 0 to 3 given above, and values() returns constants
			// in this order.
			ChopsClientFlags[] value = new ChopsClientFlags[]
			{
				IgnoreCommandsInWrongStateValue,
				IgnoreEngineLocksOnIdleTransitionValue,
				IgnoreCommandsOnUnknownDlcsValue,
				SendChopsStateInSameThreadValue
			};
			_VALUES = value;
		}
	}
}
