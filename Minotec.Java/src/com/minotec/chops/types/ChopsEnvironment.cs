/*
 * Defines five Java-style enum constants for a runtime environment, created once in the static
 * constructor with ordinals 0 to 4 and exposed through public properties that return internal
 * static fields. A private array keeps them in ordinal order for values(), and valueOf finds one
 * by its exact name string. Beyond the enum machinery, the only behaviour is isNetUsageAllowed,
 * which singles out NO_NET by reference.
 */
namespace com.minotec.chops.types
{
	/// <summary>
	/// The sealed modifier and the private constructor make these five instances the only ones, so
	/// reference equality, as used by isNetUsageAllowed, is enough to tell them apart.
	/// </summary>
	[global::IKVM.Attributes.Signature("Ljava/lang/Enum<Lcom/minotec/chops/types/ChopsEnvironment;>;")]
	[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Super | global::IKVM.Attributes.Modifiers.Enum)]
	[global::System.Serializable]
	public sealed class ChopsEnvironment : global::java.lang.Enum
	{
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::com.minotec.chops.types.ChopsEnvironment DevValue;

		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::com.minotec.chops.types.ChopsEnvironment TestValue;

		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::com.minotec.chops.types.ChopsEnvironment LiveValue;

		/// <summary>
		/// Ordinal 3. This is a separate instance from LIVE, so any reference test against LIVE
		/// does not match it.
		/// </summary>
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::com.minotec.chops.types.ChopsEnvironment LiveNoCacheValue;

		/// <summary>
		/// Ordinal 4, and the one constant for which isNetUsageAllowed returns false.
		/// </summary>
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::com.minotec.chops.types.ChopsEnvironment NoNetValue;

		/// <summary>
		/// The five constants in ordinal order. The array is private and values() returns only
		/// copies of it, so its entries cannot be replaced from outside.
		/// </summary>
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Synthetic)]
		private static global::com.minotec.chops.types.ChopsEnvironment[] AllValues;

		/// <summary>
		/// Calling this empty static method forces the static constructor to run, so all five
		/// fields and AllValues are set once it returns.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::System.Runtime.CompilerServices.SpecialName]
		public static void EnsureInitialized()
		{
		}

		/// <summary>
		/// Returns false only for NO_NET and true for DEV, TEST, LIVE and LIVE_NO_CACHE. The check
		/// is a reference comparison, which works because each constant exists as a single
		/// instance.
		/// </summary>
		public bool isNetUsageAllowed()
		{
			return (this != global::com.minotec.chops.types.ChopsEnvironment.NoNetValue);
		}

		/// <summary>
		/// Returns a new five-element copy in ordinal order. For example, values()[4] is NO_NET.
		/// Changes to the returned array never reach the shared list.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(7)]
		public static global::com.minotec.chops.types.ChopsEnvironment[] values()
		{
			return (global::com.minotec.chops.types.ChopsEnvironment[])global::com.minotec.chops.types.ChopsEnvironment.AllValues.Clone();
		}

		/// <summary>
		/// Looks up a constant by name through java.lang.Enum.valueOf, and the match is
		/// case-sensitive. "LIVE_NO_CACHE" returns that constant, while "live" or an unknown name
		/// makes Enum.valueOf throw IllegalArgumentException.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(7)]
		public static global::com.minotec.chops.types.ChopsEnvironment valueOf(string name)
		{
			return (global::com.minotec.chops.types.ChopsEnvironment)global::java.lang.Enum.valueOf(ikvm.@internal.ClassLiteral<global::com.minotec.chops.types.ChopsEnvironment>.Value, name);
		}

		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::com.minotec.chops.types.ChopsEnvironment DEV
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return global::com.minotec.chops.types.ChopsEnvironment.DevValue;
			}
		}

		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::com.minotec.chops.types.ChopsEnvironment TEST
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return global::com.minotec.chops.types.ChopsEnvironment.TestValue;
			}
		}

		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::com.minotec.chops.types.ChopsEnvironment LIVE
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return global::com.minotec.chops.types.ChopsEnvironment.LiveValue;
			}
		}

		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::com.minotec.chops.types.ChopsEnvironment LIVE_NO_CACHE
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return global::com.minotec.chops.types.ChopsEnvironment.LiveNoCacheValue;
			}
		}

		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::com.minotec.chops.types.ChopsEnvironment NO_NET
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return global::com.minotec.chops.types.ChopsEnvironment.NoNetValue;
			}
		}

		/// <summary>
		/// Lists the constants in the same order as their ordinals, so (int)__Enum.NO_NET is 4.
		/// Both lists must change together.
		/// </summary>
		[global::System.Serializable]
		[global::IKVM.Attributes.HideFromJava]
		public enum __Enum
		{
			DEV,
			TEST,
			LIVE,
			LIVE_NO_CACHE,
			NO_NET
		}

		/// <summary>
		/// Private so instances come only from the static constructor. The name passed here is what
		/// name() returns and what valueOf matches.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Signature("()V")]
		[global::IKVM.Attributes.LineNumberTable(7)]
		private ChopsEnvironment(string name, int ordinal)
			: base(name, ordinal)
		{
			global::System.GC.KeepAlive(this);
		}

		/// <summary>
		/// Creates all five constants before building AllValues, because the array initializer
		/// copies the fields and would hold nulls if it ran first.
		/// </summary>
		[global::IKVM.Attributes.LineNumberTable(new byte[] { 159, 153, 240, 69, 240, 72, 240, 69, 240, 70,
			240, 36 })]
		static ChopsEnvironment()
		{
			global::com.minotec.chops.types.ChopsEnvironment.DevValue = new global::com.minotec.chops.types.ChopsEnvironment("DEV", 0);
			global::com.minotec.chops.types.ChopsEnvironment.TestValue = new global::com.minotec.chops.types.ChopsEnvironment("TEST", 1);
			global::com.minotec.chops.types.ChopsEnvironment.LiveValue = new global::com.minotec.chops.types.ChopsEnvironment("LIVE", 2);
			global::com.minotec.chops.types.ChopsEnvironment.LiveNoCacheValue = new global::com.minotec.chops.types.ChopsEnvironment("LIVE_NO_CACHE", 3);
			global::com.minotec.chops.types.ChopsEnvironment.NoNetValue = new global::com.minotec.chops.types.ChopsEnvironment("NO_NET", 4);
			global::com.minotec.chops.types.ChopsEnvironment.AllValues = new global::com.minotec.chops.types.ChopsEnvironment[5]
			{
				global::com.minotec.chops.types.ChopsEnvironment.DevValue,
				global::com.minotec.chops.types.ChopsEnvironment.TestValue,
				global::com.minotec.chops.types.ChopsEnvironment.LiveValue,
				global::com.minotec.chops.types.ChopsEnvironment.LiveNoCacheValue,
				global::com.minotec.chops.types.ChopsEnvironment.NoNetValue
			};
		}
	}
}
