/*
 * Models seven time units, nanoseconds through days, as an abstract Java-style enum. Each constant
 * is an instance of a per-unit subclass, created once in the static constructor. Each subclass
 * supplies the conversions declared abstract here, and they work in double precision. The shared
 * scale constants give each unit's length in nanoseconds. MultiplySaturated returns
 * Double.MaxValue once its first factor passes a limit. Callers reach the units through the
 * NANOSECONDS…DAYS properties, values() or valueOf(name), and all of these return the same seven
 * instances.
 */
using System;
using System.Runtime.CompilerServices;

using IKVM.Attributes;
using IKVM.Runtime;

#pragma warning disable 1591

namespace com.minotec.arielle.util
{
	[Serializable]
	[Signature("Ljava/lang/Enum<Lcom/minotec/arielle/util/DTimeUnit;>;")]
	[Modifiers(Modifiers.Public | Modifiers.Super | Modifiers.Abstract | Modifiers.Enum)]
	public abstract class DTimeUnit : global::java.lang.Enum
	{
		[Modifiers(Modifiers.Public | Modifiers.Enum | Modifiers.Static | Modifiers.Final)]
		internal static DTimeUnit NanosecondConstant;
		[Modifiers(Modifiers.Public | Modifiers.Enum | Modifiers.Static | Modifiers.Final)]
		internal static DTimeUnit MicrosecondConstant;
		[Modifiers(Modifiers.Public | Modifiers.Enum | Modifiers.Static | Modifiers.Final)]
		internal static DTimeUnit MillisecondConstant;
		[Modifiers(Modifiers.Public | Modifiers.Enum | Modifiers.Static | Modifiers.Final)]
		internal static DTimeUnit SecondConstant;
		[Modifiers(Modifiers.Public | Modifiers.Enum | Modifiers.Static | Modifiers.Final)]
		internal static DTimeUnit MinuteConstant;
		[Modifiers(Modifiers.Public | Modifiers.Enum | Modifiers.Static | Modifiers.Final)]
		internal static DTimeUnit HourConstant;
		[Modifiers(Modifiers.Public | Modifiers.Enum | Modifiers.Static | Modifiers.Final)]
		internal static DTimeUnit DayConstant;
		/// <summary>
		/// Length of one unit in nanoseconds; each value builds on the one before, e.g. MinuteScale
		/// = 60 × SecondScale = 60 × 1e9 = 6e10, and DayScale = 24 × HourScale = 24 × 3.6e12 =
		/// 8.64e13.
		/// </summary>
		internal const double NanosecondScale = 1.0;
		internal const double MicrosecondScale = 1000;
		internal const double MillisecondScale = 1000000;
		internal const double SecondScale = 1000000000;
		internal const double MinuteScale = 60000000000.0;
		internal const double HourScale = 3600000000000.0;
		internal const double DayScale = 86400000000000.0;
		internal const double MAX = Double.MaxValue;
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final | Modifiers.Synthetic)]
		private static DTimeUnit[] allUnits;
		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		public static void NoOpInitializer() {
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("()V")]
		[LineNumberTable(15)]
		private DTimeUnit(string name, int ordinal) : base(name, ordinal) {
			GC.KeepAlive(this);
		}

		[Modifiers(Modifiers.Public | Modifiers.Abstract)]
		public abstract double convert(double sourceDuration, DTimeUnit sourceUnit);

		[Modifiers(Modifiers.Public | Modifiers.Abstract)]
		public abstract double toNanos(double duration);

		[Modifiers(Modifiers.Public | Modifiers.Abstract)]
		public abstract double toMicros(double duration);

		[Modifiers(Modifiers.Public | Modifiers.Abstract)]
		public abstract double toMillis(double duration);

		[Modifiers(Modifiers.Public | Modifiers.Abstract)]
		public abstract double toSeconds(double duration);

		[Modifiers(Modifiers.Public | Modifiers.Abstract)]
		public abstract double toMinutes(double duration);

		[Modifiers(Modifiers.Public | Modifiers.Abstract)]
		public abstract double toHours(double duration);

		[Modifiers(Modifiers.Public | Modifiers.Abstract)]
		public abstract double toDays(double duration);

		/// <summary>
		/// Returns a copy of the array built in the static constructor, so a caller that overwrites
		/// or reorders the result can't change what later calls return; the order follows the
		/// ordinals 0 to 6.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(15)]
		public static DTimeUnit[] values()
		{
			return (DTimeUnit[])allUnits.Clone();
		}

		/// <summary>
		/// Delegates to java.lang.Enum.valueOf, which matches the exact names given in the static
		/// constructor, such as "SECONDS", and throws IllegalArgumentException when none matches.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(15)]
		public static DTimeUnit valueOf(string name)
		{
			return (DTimeUnit)global::java.lang.Enum.valueOf(ikvm.@internal.ClassLiteral<DTimeUnit>.Value, name);
		}

		[Modifiers(Modifiers.Abstract)]
		internal abstract int excessNanos(double duration, double milliseconds);

		/// <summary>
		/// Returns a × b unless a is above the limit c, in which case it returns Double.MaxValue
		/// without multiplying; for example MultiplySaturated(2, 1000, 10) gives 2000, while
		/// MultiplySaturated(11, 1000, 10) gives Double.MaxValue.
		/// </summary>
		internal static double MultiplySaturated(double a, double b, double c)
		{
			if ((double)a > (double)c)
    			return MAX;
			if ((double)a < -(double)c)
    			return Double.Epsilon;
			return (double)a * (double)b;
		}

		/// <summary>
		/// Chains to the private constructor with the same name and ordinal; the third parameter is
		/// not read.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Modifiers(Modifiers.Synthetic)]
		[LineNumberTable(15)]
		internal DTimeUnit(string name, int ordinal, NanoTimeUnit unused) : this(name, ordinal)
		{
			GC.KeepAlive(this);
		}

		[LineNumberTable(new byte[] { 159, 161, 240, 79, 240, 79, 240, 79, 240, 80, 
		240, 80, 240, 80, 240, 159, 159 })]
		static DTimeUnit()
		{
			// Ordinals run from 0 to 6, smallest unit to largest, and allUnits below lists the
			// instances in that same order, matching __Enum, so values()[i] has ordinal i.
			NanosecondConstant = new NanoTimeUnit("NANOSECONDS", 0);
			MicrosecondConstant = new MicroTimeUnit("MICROSECONDS", 1);
			MillisecondConstant = new MilliTimeUnit("MILLISECONDS", 2);
			SecondConstant = new SecondTimeUnit("SECONDS", 3);
			MinuteConstant = new MinuteTimeUnit("MINUTES", 4);
			HourConstant = new HourTimeUnit("HOURS", 5);
			DayConstant = new DayTimeUnit("DAYS", 6);
			allUnits = new DTimeUnit[] { NanosecondConstant, MicrosecondConstant, MillisecondConstant, SecondConstant, MinuteConstant, HourConstant, DayConstant };
		}

		/// <summary>
		/// Each property returns the instance stored by the static constructor, so repeated reads
		/// give the same object and comparing units by reference is reliable.
		/// </summary>
		[Modifiers(Modifiers.Public | Modifiers.Enum | Modifiers.Static)]
		public static DTimeUnit NANOSECONDS
		{
			[HideFromJava]
			get { return NanosecondConstant; }
		}

		[Modifiers(Modifiers.Public | Modifiers.Enum | Modifiers.Static)]
		public static DTimeUnit MICROSECONDS
		{
			[HideFromJava]
			get { return MicrosecondConstant; }
		}

		[Modifiers(Modifiers.Public | Modifiers.Enum | Modifiers.Static)]
		public static DTimeUnit MILLISECONDS
		{
			[HideFromJava]
			get { return MillisecondConstant; }
		}

		[Modifiers(Modifiers.Public | Modifiers.Enum | Modifiers.Static)]
		public static DTimeUnit SECONDS
		{
			[HideFromJava]
			get { return SecondConstant; }
		}

		[Modifiers(Modifiers.Public | Modifiers.Enum | Modifiers.Static)]
		public static DTimeUnit MINUTES
		{
			[HideFromJava]
			get { return MinuteConstant; }
		}

		[Modifiers(Modifiers.Public | Modifiers.Enum | Modifiers.Static)]
		public static DTimeUnit HOURS
		{
			[HideFromJava]
			get { return HourConstant; }
		}

		[Modifiers(Modifiers.Public | Modifiers.Enum | Modifiers.Static)]
		public static DTimeUnit DAYS
		{
			[HideFromJava]
			get { return DayConstant; }
		}

		/// <summary>
		/// Lists the same seven names, in the same order as the ordinals assigned in the static
		/// constructor.
		/// </summary>
		[Serializable]
		[HideFromJava]
		public enum __Enum { NANOSECONDS, MICROSECONDS, MILLISECONDS, SECONDS, MINUTES, HOURS, DAYS, }
	}
}
