/*
 * Defines a two-constant Java-style enum, START_DISCOVERY and CANCEL, that also implements
 * ChopsTrigger. The static constructor creates both constants and the allValues array. Both
 * constants report the same event source, ChopsEventSource.OverallCommandValue, and format
 * themselves through ChopsTriggerCommon. Upper-case properties expose the constants to .NET
 * callers, and the nested __Enum mirrors their names in ordinal order.
 */
using System;

namespace com.minotec.chops.clientmodel
{
	/// <summary>
	/// Sealed with a private constructor, so the two constants are the only instances and can be
	/// compared by reference.
	/// </summary>
	[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Super | global::IKVM.Attributes.Modifiers.Enum)]
	[global::IKVM.Attributes.Implements(new string[]
	{
		"com.minotec.chops.clientmodel.ChopsTrigger"
	})]
	[global::IKVM.Attributes.Signature("Ljava/lang/Enum<Lcom/minotec/chops/clientmodel/OverallCommand;>;Lcom/minotec/chops/clientmodel/ChopsTrigger;")]
	[global::System.Serializable]
	public sealed class OverallCommand : global::java.lang.Enum, global::com.minotec.chops.clientmodel.ChopsTrigger
	{
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::com.minotec.chops.clientmodel.OverallCommand StartDiscoveryCommand;

		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::com.minotec.chops.clientmodel.OverallCommand CancelCommand;

		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Synthetic | global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
		private static global::com.minotec.chops.clientmodel.OverallCommand[] allValues;

		// Has an empty body; calling it only forces the static constructor to run before any later
		// static access.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::System.Runtime.CompilerServices.SpecialName]
		public static void Initialize()
		{
		}

		[global::IKVM.Attributes.LineNumberTable(12)]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static global::com.minotec.chops.clientmodel.OverallCommand[] values()
		{
			// Returns a new shallow copy on each call, so callers cannot change the shared array:
			// START_DISCOVERY sits at index 0 and CANCEL at 1.
			return allValues.Clone() as OverallCommand[];
		}

		[global::IKVM.Attributes.LineNumberTable(12)]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Signature("()V")]
		private OverallCommand(string name, int ordinal)
      : base(name, ordinal)
		{
			GC.KeepAlive(this);
		}

		[global::IKVM.Attributes.LineNumberTable(12)]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static global::com.minotec.chops.clientmodel.OverallCommand valueOf(string name)
		{
			// Looks up by Java constant name, "START_DISCOVERY" or "CANCEL";
			// java.lang.Enum.valueOf throws IllegalArgumentException for any other name.
			return (global::com.minotec.chops.clientmodel.OverallCommand)java.lang.Enum.valueOf(global::ikvm.runtime.Util.getClassFromTypeHandle(typeof(global::com.minotec.chops.clientmodel.OverallCommand).TypeHandle), name);
		}

		[global::IKVM.Attributes.LineNumberTable(24)]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public global::com.minotec.chops.model.ChopsEventSource getEventSource()
		{
			// Does not depend on the receiver, so both constants report the same source.
			return global::com.minotec.chops.model.ChopsEventSource.OverallCommandValue;
		}

		[global::IKVM.Attributes.LineNumberTable(29)]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override string toString()
		{
			// Replaces Java's default of returning the constant name and delegates the format to
			// ChopsTriggerCommon.
			return ChopsTriggerCommon.toString(this);
		}

		[global::IKVM.Attributes.LineNumberTable(new byte[]
		{
			159, 155, 240, 72, 240, 55
		})]
		static OverallCommand()
		{
			// Ordinals 0 and 1 match the positions in allValues and in __Enum.
			StartDiscoveryCommand = new com.minotec.chops.clientmodel.OverallCommand("START_DISCOVERY", 0);
			CancelCommand = new com.minotec.chops.clientmodel.OverallCommand("CANCEL", 1);
			allValues = new OverallCommand[]
			{
				StartDiscoveryCommand,
				CancelCommand
			};
		}

		// Explicit ChopsTrigger.name implementation; it forwards to java.lang.Enum.name(), so it
		// returns "START_DISCOVERY" or "CANCEL".
		[global::IKVM.Attributes.HideFromJava]
		string global::com.minotec.chops.clientmodel.ChopsTrigger.name()
		{
			return name();
		}

		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::com.minotec.chops.clientmodel.OverallCommand START_DISCOVERY
		{
			[global::IKVM.Attributes.HideFromJava]
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return StartDiscoveryCommand;
			}
		}

		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::com.minotec.chops.clientmodel.OverallCommand CANCEL
		{
			[global::IKVM.Attributes.HideFromJava]
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return CancelCommand;
			}
		}

		// .NET mirror of the two names, so START_DISCOVERY is 0 and CANCEL is 1, matching their
		// ordinals.
		[global::IKVM.Attributes.HideFromJava]
		[global::System.Serializable]
		public enum __Enum
		{
			START_DISCOVERY,
			CANCEL
		}
	}
}
