/*
 * Defines a fixed three-member Java-style enumeration of result categories built on
 * java.lang.Enum, with each constant created once in the static constructor and shared thereafter.
 * .NET callers reach the constants through the upper-case properties, lookup by name or ordinal
 * goes through values() and valueOf, and the nested __Enum gives matching integer codes. Identity
 * comparison is enough to tell constants apart because no other instances can be made.
 */
using System;
using System.Runtime.CompilerServices;

namespace com.minotec.arielle.model.types
{
	[global::IKVM.Attributes.Signature("Ljava/lang/Enum<Lcom/minotec/arielle/model/types/ResultCategory;>;")]
	[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Super | global::IKVM.Attributes.Modifiers.Enum)]
	[Serializable]
	public sealed class ResultCategory : global::java.lang.Enum
	{
		/// <summary>
		/// Ordinal 0; set once by the static constructor and read by DMA_RESULT.
		/// </summary>
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static readonly global::com.minotec.arielle.model.types.ResultCategory DmaResultInstance;

		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static readonly global::com.minotec.arielle.model.types.ResultCategory PcmaResultInstance;

		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static readonly global::com.minotec.arielle.model.types.ResultCategory BatteryResultInstance;

		/// <summary>
		/// Backing array in ordinal order; never handed out directly, only cloned by values().
		/// </summary>
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Synthetic)]
		private static readonly global::com.minotec.arielle.model.types.ResultCategory[] ValuesArray;

		/// <summary>
		/// Private, so only the static constructor makes instances; a is the constant name and b
		/// its ordinal, both stored by java.lang.Enum.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Signature("()V")]
		[global::IKVM.Attributes.LineNumberTable(8)]
		private ResultCategory(string a, int b) : base(a, b)
		{
			GC.KeepAlive(this);
		}

		/// <summary>
		/// Returns a fresh copy on each call, so a caller that writes into the result cannot
		/// reorder or replace the shared constants.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(8)]
		public static global::com.minotec.arielle.model.types.ResultCategory[] values()
		{
			return (global::com.minotec.arielle.model.types.ResultCategory[])ValuesArray.Clone();
		}

		/// <summary>
		/// Matches the exact constant name, case included, such as "PCMA_RESULT"; an unknown name
		/// makes java.lang.Enum.valueOf throw IllegalArgumentException and a null name throws
		/// NullPointerException.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(8)]
		public static global::com.minotec.arielle.model.types.ResultCategory valueOf(string name)
		{
			return (global::com.minotec.arielle.model.types.ResultCategory)global::java.lang.Enum.valueOf(ikvm.@internal.ClassLiteral<global::com.minotec.arielle.model.types.ResultCategory>.Value, name);
		}

		[global::IKVM.Attributes.LineNumberTable(new byte[]
		{
			159, 151, 112, 112, 240, 61
		})]
		static ResultCategory()
		{
			// Ordinals must follow creation order, 0 to 2, and agree with __Enum; ValuesArray is
			// filled last because it needs every instance to exist.
			DmaResultInstance = new global::com.minotec.arielle.model.types.ResultCategory("DMA_RESULT", 0);
			PcmaResultInstance = new global::com.minotec.arielle.model.types.ResultCategory("PCMA_RESULT", 1);
			BatteryResultInstance = new global::com.minotec.arielle.model.types.ResultCategory("BATTERY_RESULT", 2);
			ValuesArray = new global::com.minotec.arielle.model.types.ResultCategory[]
			{
				DmaResultInstance,
				PcmaResultInstance,
				BatteryResultInstance
			};
		}

		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::com.minotec.arielle.model.types.ResultCategory DMA_RESULT
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return DmaResultInstance;
			}
		}

		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::com.minotec.arielle.model.types.ResultCategory PCMA_RESULT
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return PcmaResultInstance;
			}
		}

		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::com.minotec.arielle.model.types.ResultCategory BATTERY_RESULT
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return BatteryResultInstance;
			}
		}

		/// <summary>
		/// Empty body; calling it is enough to make the runtime run the static constructor first,
		/// so the constants exist afterwards.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[global::System.Runtime.CompilerServices.SpecialName]
		public static void Initialize()
		{
		}

		/// <summary>
		/// Integer twins of the constants whose values equal the ordinals, so a new constant needs
		/// its name and number added here as well.
		/// </summary>
		[Serializable]
		[global::IKVM.Attributes.HideFromJava]
		public enum __Enum : int
		{
			DMA_RESULT = 0,
			PCMA_RESULT = 1,
			BATTERY_RESULT = 2,
		}
	}
}
