/*
 * Defines seven event sources as a Java-style enum usable from .NET. Each constant is one shared
 * instance, made once with its name and an ordinal from 0 to 6 and kept in an internal static
 * field. Upper-case static properties expose those fields. values() and valueOf(string) give
 * lookup over all of them, and isCommand() groups two of them. __Enum repeats the same names as a
 * plain .NET enum.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;

namespace com.minotec.chops.model
{
	/// <summary>
	/// Enumeration of ChopsEvent sources.
	/// </summary>
	[Serializable]
	[SignatureAttribute("Ljava/lang/Enum<Lcom/minotec/chops/model/ChopsEventSource;>;")]
	[Modifiers(Modifiers.Enum | Modifiers.Super | Modifiers.Final | Modifiers.Public)]
	public sealed class ChopsEventSource : java.lang.Enum
	{
		[Modifiers(Modifiers.Enum | Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		internal static ChopsEventSource DiscoveryEngineValue = new ChopsEventSource("DISCOVERY_ENGINE", 0);
		[Modifiers(Modifiers.Enum | Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		internal static ChopsEventSource UpdateEngineValue = new ChopsEventSource("UPDATE_ENGINE", 1);
		[Modifiers(Modifiers.Enum | Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		internal static ChopsEventSource UninstallEngineValue = new ChopsEventSource("UNINSTALL_ENGINE", 2);
		[Modifiers(Modifiers.Enum | Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		internal static ChopsEventSource ClientInternalValue = new ChopsEventSource("CHOPS_CLIENT_INTERNAL", 3);
		[Modifiers(Modifiers.Enum | Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		internal static ChopsEventSource OverallCommandValue = new ChopsEventSource("OVERALL_COMMAND", 4);
		[Modifiers(Modifiers.Enum | Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		internal static ChopsEventSource DlcCommandValue = new ChopsEventSource("DLC_COMMAND", 5);
		[Modifiers(Modifiers.Enum | Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		internal static ChopsEventSource DiscoveryUpdateInfoValue = new ChopsEventSource("DISCOVERY_UPDATE_INFO", 6);
		/// <summary>
		/// Entries follow ordinals 0 to 6, so values()[i].ordinal() equals i. The array must stay
		/// below the seven fields, because static initializers run in text order and any field
		/// declared after it would still be null here.
		/// </summary>
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final | Modifiers.Synthetic)]
		private static ChopsEventSource[] AllValues = new ChopsEventSource[] { DiscoveryEngineValue, UpdateEngineValue, UninstallEngineValue, ClientInternalValue, OverallCommandValue, DlcCommandValue, DiscoveryUpdateInfoValue };

		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		public static void InitializeSources()
		{
		}

		public bool isCommand()
		{
			// Only OVERALL_COMMAND and DLC_COMMAND count as commands; the other five sources
			// return false. Comparing by reference works because each constant exists as exactly
			// one instance.
			return this == OVERALL_COMMAND || this == DLC_COMMAND;
		}

		/// <summary>
		/// Private, so the seven static fields are the only instances; name and ordinal are passed
		/// to java.lang.Enum.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[SignatureAttribute("()V")]
		[LineNumberTable((ushort)12)]
		private ChopsEventSource(string name, int ordinal) : base(name, ordinal)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable((ushort)12)]
		public static ChopsEventSource[] values()
		{
			// Cloning gives each caller a fresh array, so changing it cannot reorder or replace
			// entries in AllValues; the elements are still the shared instances.
			return (ChopsEventSource[]) AllValues.Clone();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable((ushort)12)]
		public static ChopsEventSource valueOf(string name)
		{
			// Matches the constant name passed to the constructor, such as "DLC_COMMAND", not the
			// field name DlcCommandValue. An unknown name makes java.lang.Enum.valueOf throw
			// IllegalArgumentException.
			return (ChopsEventSource) java.lang.Enum.valueOf(ikvm.@internal.ClassLiteral<ChopsEventSource>.Value, name);
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static ChopsEventSource DISCOVERY_ENGINE
		{
			[HideFromJava]
			get
			{
				return DiscoveryEngineValue;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static ChopsEventSource UPDATE_ENGINE
		{
			[HideFromJava]
			get
			{
				return UpdateEngineValue;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static ChopsEventSource UNINSTALL_ENGINE
		{
			[HideFromJava]
			get
			{
				return UninstallEngineValue;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static ChopsEventSource CHOPS_CLIENT_INTERNAL
		{
			[HideFromJava]
			get
			{
				return ClientInternalValue;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static ChopsEventSource OVERALL_COMMAND
		{
			[HideFromJava]
			get
			{
				return OverallCommandValue;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static ChopsEventSource DLC_COMMAND
		{
			[HideFromJava]
			get
			{
				return DlcCommandValue;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static ChopsEventSource DISCOVERY_UPDATE_INFO
		{
			[HideFromJava]
			get
			{
				return DiscoveryUpdateInfoValue;
			}
		}

		/// <summary>
		/// Same names in the same order, so each member's integer value equals the matching
		/// instance's ordinal, e.g. DLC_COMMAND is 5 in both.
		/// </summary>
		[Serializable]
		[HideFromJava]
		public enum __Enum
		{
			DISCOVERY_ENGINE,
			UPDATE_ENGINE,
			UNINSTALL_ENGINE,
			CHOPS_CLIENT_INTERNAL,
			OVERALL_COMMAND,
			DLC_COMMAND,
			DISCOVERY_UPDATE_INFO
		}
	}
}
