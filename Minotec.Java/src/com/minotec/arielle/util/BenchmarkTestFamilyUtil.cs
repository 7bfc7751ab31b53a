/*
 * Collects the distinct benchmark test families of a set of test-and-preset types, and defines
 * seven DTimeUnit subclasses, from nanoseconds up to days, that convert double durations between
 * units. Each unit class returns the duration unchanged for its own unit. It divides to reach a
 * larger unit and goes through DTimeUnit.MultiplySaturated to reach a smaller one. convert on a
 * target unit asks the source unit for its own conversion to the target, so the to-methods alone
 * cover every pair of units. Only the nanosecond and microsecond units compute excessNanos; the
 * others return 0.
 */
namespace com.minotec.arielle.util
{
	using com.minotec.arielle.model.types;
	using com.google.common.collect;
	using IKVM.Runtime;
	using Modifiers = IKVM.Attributes.Modifiers;
	
	public class BenchmarkTestFamilyUtil : java.lang.Object
	{
		/// <summary>
		/// Each type's family is added to a Guava ImmutableSet builder, so types that share a
		/// family yield it once, and the input's iteration order sets the result's element order.
		/// An empty input gives an empty set. A null family makes the builder throw.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IKVM.Attributes.Signature("(Lcom/google/common/collect/ImmutableSet<Lcom/minotec/arielle/model/types/TestAndPresetType;" +
			">;)Lcom/google/common/collect/ImmutableSet<Lcom/minotec/arielle/model/types/BenchmarkTestFamily;>;")]
		public static ImmutableSet getBenchmarkTestFamilies(ImmutableSet selectedTestAndPresetTypes)
		{
			ImmutableSet.Builder builder = new ImmutableSet.Builder();
			
			UnmodifiableIterator iter = selectedTestAndPresetTypes.iterator();
			while (iter.hasNext())
			{
				TestAndPresetType tapt = (TestAndPresetType) iter.next();
				builder.add(tapt.getBenchmarkTestFamily());
			}
			
			return builder.build();
		}
		
		public BenchmarkTestFamilyUtil()
		{
		}
	}

	/// <summary>
	/// Nanosecond unit: nothing here is smaller, so every conversion it owns is either the identity
	/// or a division by a DTimeUnit scale field.
	/// </summary>
	[System.Serializable]
	[IKVM.Attributes.InnerClass(null, Modifiers.Static | Modifiers.Enum)]
	[IKVM.Attributes.EnclosingMethod("com.minotec.arielle.util.DTimeUnit", null, null)]
	[IKVM.Attributes.SourceFile("DTimeUnit.java")]
	[IKVM.Attributes.Modifiers(IKVM.Attributes.Modifiers.Final | IKVM.Attributes.Modifiers.Enum | IKVM.Attributes.Modifiers.Super)]
	internal sealed class NanoTimeUnit : DTimeUnit
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[System.Runtime.CompilerServices.SpecialName]
		public static void  InitializeNanoTimeUnit()
		{
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IKVM.Attributes.LineNumberTable(19)]
		internal NanoTimeUnit(string name, int ordinal):base(name, ordinal, (NanoTimeUnit) null)
		{
			System.GC.KeepAlive(this);
		}
		
		/// <summary>
		/// Returns the value unchanged; the cast does nothing because duration is already a double.
		/// </summary>
		public override double toNanos(double duration)
		{
			return (double) duration;
		}
		
		public override double toMicros(double duration)
		{
			return (double) duration / MicrosecondScale;
		}
		
		public override double toMillis(double duration)
		{
			return (double) duration / MillisecondScale;
		}
		
		public override double toSeconds(double duration)
		{
			return (double) duration / SecondScale;
		}
		
		public override double toMinutes(double duration)
		{
			return (double) duration / MinuteScale;
		}
		
		public override double toHours(double duration)
		{
			return (double) duration / HourScale;
		}
		
		public override double toDays(double duration)
		{
			return (double) duration / DayScale;
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IKVM.Attributes.LineNumberTable(27)]
		public override double convert(double sourceDuration, DTimeUnit sourceUnit)
		{
			return sourceUnit.toNanos((double) sourceDuration);
		}
		
		/// <summary>
		/// Gives the nanoseconds left after millis whole milliseconds are removed: duration minus
		/// millis times MillisecondScale. ByteCodeHelper.d2i turns this into an int with the JVM
		/// double-to-int rule, which truncates toward zero. The result is only a remainder when
		/// millis is this duration already expressed in milliseconds.
		/// </summary>
		internal override int excessNanos(double duration, double millis)
		{
			return ByteCodeHelper.d2i((double) duration - (double) millis * MillisecondScale);
		}
		[IKVM.Attributes.HideFromJava]
		static NanoTimeUnit()
		{
			DTimeUnit.NoOpInitializer();
		}
	}
	
	
	
	/// <summary>
	/// Microsecond unit: only nanoseconds are smaller, so toNanos is its one multiplying
	/// conversion. Larger units are reached by division.
	/// </summary>
	[System.Serializable]
	[IKVM.Attributes.InnerClass(null, Modifiers.Static | Modifiers.Enum)]
	[IKVM.Attributes.EnclosingMethod("com.minotec.arielle.util.DTimeUnit", null, null)]
	[IKVM.Attributes.SourceFile("DTimeUnit.java")]
	[IKVM.Attributes.Modifiers(IKVM.Attributes.Modifiers.Final | IKVM.Attributes.Modifiers.Enum | IKVM.Attributes.Modifiers.Super)]
	internal sealed class MicroTimeUnit : DTimeUnit
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[System.Runtime.CompilerServices.SpecialName]
		public static void  InitializeMicroTimeUnit()
		{
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IKVM.Attributes.LineNumberTable(34)]
		internal MicroTimeUnit(string name, int ordinal):base(name, ordinal, (NanoTimeUnit) null)
		{
			System.GC.KeepAlive(this);
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IKVM.Attributes.LineNumberTable(35)]
		public override double toNanos(double duration)
		{
			// The third argument to MultiplySaturated is tied to the factor. Every call in these
			// classes that multiplies by MicrosecondScale passes this same value. The same holds
			// for MillisecondScale and for 60d, so a new conversion should reuse the value already
			// paired with its factor.
			return DTimeUnit.MultiplySaturated((double) duration, MicrosecondScale, 1.7976931348623156E+305);
		}
		
		public override double toMicros(double duration)
		{
			return (double) duration;
		}
		
		public override double toMillis(double duration)
		{
			// One step up from microseconds uses MicrosecondScale, the same factor NanoTimeUnit
			// uses for one step. The two-step conversion toSeconds below uses MillisecondScale.
			return (double) duration / MicrosecondScale;
		}
		
		public override double toSeconds(double duration)
		{
			return (double) duration / MillisecondScale;
		}
		
		public override double toMinutes(double duration)
		{
			// Literal divisors: 9e7 microseconds / 6e+07 gives 1.5 minutes. toHours and toDays
			// divide by 3.6e+09 and 8.64e+10 the same way.
			return (double) duration / 6e+07;
		}
		
		public override double toHours(double duration)
		{
			return (double) duration / 3.6e+09;
		}
		
		public override double toDays(double duration)
		{
			return (double) duration / 8.64e+10;
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IKVM.Attributes.LineNumberTable(42)]
		public override double convert(double sourceDuration, DTimeUnit sourceUnit)
		{
			return sourceUnit.toMicros((double) sourceDuration);
		}
		
		/// <summary>
		/// Scales the microsecond duration to nanoseconds with MicrosecondScale before removing
		/// millis times MillisecondScale, then truncates as NanoTimeUnit does. Unlike toNanos, this
		/// product does not go through MultiplySaturated.
		/// </summary>
		internal override int excessNanos(double duration, double millis)
		{
			return ByteCodeHelper.d2i((double) duration * MicrosecondScale - (double) millis * MillisecondScale);
		}
		[IKVM.Attributes.HideFromJava]
		static MicroTimeUnit()
		{
			DTimeUnit.NoOpInitializer();
		}
	}
	
	
	
	/// <summary>
	/// Millisecond unit: it converts down to nanoseconds and microseconds through MultiplySaturated
	/// and up by division.
	/// </summary>
	[System.Serializable]
	[IKVM.Attributes.InnerClass(null, Modifiers.Static | Modifiers.Enum)]
	[IKVM.Attributes.EnclosingMethod("com.minotec.arielle.util.DTimeUnit", null, null)]
	[IKVM.Attributes.SourceFile("DTimeUnit.java")]
	[IKVM.Attributes.Modifiers(IKVM.Attributes.Modifiers.Final | IKVM.Attributes.Modifiers.Enum | IKVM.Attributes.Modifiers.Super)]
	internal sealed class MilliTimeUnit : DTimeUnit
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[System.Runtime.CompilerServices.SpecialName]
		public static void  InitializeMilliTimeUnit()
		{
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IKVM.Attributes.LineNumberTable(49)]
		internal MilliTimeUnit(string name, int ordinal):base(name, ordinal, (NanoTimeUnit) null)
		{
			System.GC.KeepAlive(this);
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IKVM.Attributes.LineNumberTable(50)]
		public override double toNanos(double duration)
		{
			// Reaching nanoseconds uses MillisecondScale, while toMicros below uses
			// MicrosecondScale. The factor depends on how many steps lie between the two units.
			return DTimeUnit.MultiplySaturated((double) duration, MillisecondScale, 1.797693134862316E+302);
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IKVM.Attributes.LineNumberTable(51)]
		public override double toMicros(double duration)
		{
			return DTimeUnit.MultiplySaturated((double) duration, MicrosecondScale, 1.7976931348623156E+305);
		}
		
		public override double toMillis(double duration)
		{
			return (double) duration;
		}
		
		public override double toSeconds(double duration)
		{
			// One step up uses MicrosecondScale. Example for toMinutes below: 90000 ms / 60000d
			// gives 1.5.
			return (double) duration / MicrosecondScale;
		}
		
		public override double toMinutes(double duration)
		{
			return (double) duration / 60000d;
		}
		
		public override double toHours(double duration)
		{
			return (double) duration / 3.6e+06;
		}
		
		public override double toDays(double duration)
		{
			return (double) duration / 8.64e+07;
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IKVM.Attributes.LineNumberTable(57)]
		public override double convert(double sourceDuration, DTimeUnit sourceUnit)
		{
			return sourceUnit.toMillis((double) sourceDuration);
		}
		
		/// <summary>
		/// Returns 0 whatever the arguments, as the second, minute, hour and day units also do.
		/// </summary>
		internal override int excessNanos(double duration, double millis)
		{
			return 0;
		}
		[IKVM.Attributes.HideFromJava]
		static MilliTimeUnit()
		{
			DTimeUnit.NoOpInitializer();
		}
	}
	
	
	
	/// <summary>
	/// Second unit: it multiplies toward the three sub-second units using the DTimeUnit scale
	/// fields, and divides by plain 60, 3600 and 24 * 3600 toward the larger units.
	/// </summary>
	[System.Serializable]
	[IKVM.Attributes.InnerClass(null, Modifiers.Static | Modifiers.Enum)]
	[IKVM.Attributes.EnclosingMethod("com.minotec.arielle.util.DTimeUnit", null, null)]
	[IKVM.Attributes.SourceFile("DTimeUnit.java")]
	[IKVM.Attributes.Modifiers(IKVM.Attributes.Modifiers.Final | IKVM.Attributes.Modifiers.Enum | IKVM.Attributes.Modifiers.Super)]
	internal sealed class SecondTimeUnit : DTimeUnit
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[System.Runtime.CompilerServices.SpecialName]
		public static void  InitializeSecondTimeUnit()
		{
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IKVM.Attributes.LineNumberTable(64)]
		internal SecondTimeUnit(string name, int ordinal):base(name, ordinal, (NanoTimeUnit) null)
		{
			System.GC.KeepAlive(this);
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IKVM.Attributes.LineNumberTable(65)]
		public override double toNanos(double duration)
		{
			return DTimeUnit.MultiplySaturated((double) duration, SecondScale, 1.7976931348623156E+299);
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IKVM.Attributes.LineNumberTable(66)]
		public override double toMicros(double duration)
		{
			// Walks the same factors in reverse order: MillisecondScale toward microseconds, then
			// MicrosecondScale toward milliseconds in toMillis.
			return DTimeUnit.MultiplySaturated((double) duration, MillisecondScale, 1.797693134862316E+302);
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IKVM.Attributes.LineNumberTable(67)]
		public override double toMillis(double duration)
		{
			return DTimeUnit.MultiplySaturated((double) duration, MicrosecondScale, 1.7976931348623156E+305);
		}
		
		public override double toSeconds(double duration)
		{
			return (double) duration;
		}
		
		public override double toMinutes(double duration)
		{
			// Example: 90 seconds gives 1.5 minutes, and toHours turns 7200 seconds into 2. In
			// toDays, 24 * 3600 is computed as the int 86400 before the double division.
			return (double) duration / 60;
		}
		
		public override double toHours(double duration)
		{
			return (double) duration / 3600;
		}
		
		public override double toDays(double duration)
		{
			return (double) duration / (24 * 3600);
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IKVM.Attributes.LineNumberTable(72)]
		public override double convert(double sourceDuration, DTimeUnit sourceUnit)
		{
			// Example: SecondTimeUnit.convert(2, a MinuteTimeUnit) calls
			// MinuteTimeUnit.toSeconds(2), which passes 2 and 60d to MultiplySaturated.
			return sourceUnit.toSeconds((double) sourceDuration);
		}
		
		internal override int excessNanos(double duration, double millis)
		{
			return 0;
		}
		[IKVM.Attributes.HideFromJava]
		static SecondTimeUnit()
		{
			DTimeUnit.NoOpInitializer();
		}
	}
	
	
	
	/// <summary>
	/// Minute unit: every smaller unit is reached through MultiplySaturated. The factor is
	/// MinuteScale for nanoseconds and the literals 6e+07, 60000d and 60d for the rest.
	/// </summary>
	[System.Serializable]
	[IKVM.Attributes.InnerClass(null, Modifiers.Static | Modifiers.Enum)]
	[IKVM.Attributes.EnclosingMethod("com.minotec.arielle.util.DTimeUnit", null, null)]
	[IKVM.Attributes.SourceFile("DTimeUnit.java")]
	[IKVM.Attributes.Modifiers(IKVM.Attributes.Modifiers.Final | IKVM.Attributes.Modifiers.Enum | IKVM.Attributes.Modifiers.Super)]
	internal sealed class MinuteTimeUnit : DTimeUnit
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[System.Runtime.CompilerServices.SpecialName]
		public static void  InitializeMinuteTimeUnit()
		{
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IKVM.Attributes.LineNumberTable(80)]
		internal MinuteTimeUnit(string name, int ordinal):base(name, ordinal, (NanoTimeUnit) null)
		{
			System.GC.KeepAlive(this);
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IKVM.Attributes.LineNumberTable(81)]
		public override double toNanos(double duration)
		{
			// This is the only conversion here that uses a DTimeUnit scale field. The calls below
			// use literal factors, each paired with its own third argument.
			return DTimeUnit.MultiplySaturated((double) duration, MinuteScale, 2.996155224770526E+297);
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IKVM.Attributes.LineNumberTable(82)]
		public override double toMicros(double duration)
		{
			return DTimeUnit.MultiplySaturated((double) duration, 6e+07, 2.996155224770526E+300);
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IKVM.Attributes.LineNumberTable(83)]
		public override double toMillis(double duration)
		{
			return DTimeUnit.MultiplySaturated((double) duration, 60000d, 2.996155224770526E+303);
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IKVM.Attributes.LineNumberTable(84)]
		public override double toSeconds(double duration)
		{
			return DTimeUnit.MultiplySaturated((double) duration, 60d, 2.9961552247705265E+306);
		}
		
		public override double toMinutes(double duration)
		{
			return (double) duration;
		}
		
		public override double toHours(double duration)
		{
			// Example: 90 minutes / 60 gives 1.5 hours. toDays divides by the int product 24 * 60,
			// which is 1440.
			return (double) duration / 60;
		}
		
		public override double toDays(double duration)
		{
			return (double) duration / (24 * 60);
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IKVM.Attributes.LineNumberTable(88)]
		public override double convert(double sourceDuration, DTimeUnit sourceUnit)
		{
			return sourceUnit.toMinutes((double) sourceDuration);
		}
		
		internal override int excessNanos(double duration, double millis)
		{
			return 0;
		}
		[IKVM.Attributes.HideFromJava]
		static MinuteTimeUnit()
		{
			DTimeUnit.NoOpInitializer();
		}
	}
	
	
	
	/// <summary>
	/// Hour unit: it has five multiplying conversions and one division, by 24, to reach days.
	/// </summary>
	[System.Serializable]
	[IKVM.Attributes.InnerClass(null, Modifiers.Static | Modifiers.Enum)]
	[IKVM.Attributes.EnclosingMethod("com.minotec.arielle.util.DTimeUnit", null, null)]
	[IKVM.Attributes.SourceFile("DTimeUnit.java")]
	[IKVM.Attributes.Modifiers(IKVM.Attributes.Modifiers.Final | IKVM.Attributes.Modifiers.Enum | IKVM.Attributes.Modifiers.Super)]
	internal sealed class HourTimeUnit : DTimeUnit
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[System.Runtime.CompilerServices.SpecialName]
		public static void  InitializeHourTimeUnit()
		{
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IKVM.Attributes.LineNumberTable(96)]
		internal HourTimeUnit(string name, int ordinal):base(name, ordinal, (NanoTimeUnit) null)
		{
			System.GC.KeepAlive(this);
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IKVM.Attributes.LineNumberTable(97)]
		public override double toNanos(double duration)
		{
			return DTimeUnit.MultiplySaturated((double) duration, HourScale, 4.99359204128421E+295);
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IKVM.Attributes.LineNumberTable(98)]
		public override double toMicros(double duration)
		{
			return DTimeUnit.MultiplySaturated((double) duration, 3.6e+09, 4.993592041284211E+298);
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IKVM.Attributes.LineNumberTable(99)]
		public override double toMillis(double duration)
		{
			return DTimeUnit.MultiplySaturated((double) duration, 3.6e+06, 4.9935920412842105E+301);
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IKVM.Attributes.LineNumberTable(100)]
		public override double toSeconds(double duration)
		{
			return DTimeUnit.MultiplySaturated((double) duration, 3600d, 4.99359204128421E+304);
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IKVM.Attributes.LineNumberTable(101)]
		public override double toMinutes(double duration)
		{
			// Uses the same factor, 60d, and the same third argument as MinuteTimeUnit.toSeconds.
			return DTimeUnit.MultiplySaturated((double) duration, 60d, 2.9961552247705265E+306);
		}
		
		public override double toHours(double duration)
		{
			return (double) duration;
		}
		
		public override double toDays(double duration)
		{
			// Example: 36 hours / 24 gives 1.5 days.
			return (double) duration / 24;
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IKVM.Attributes.LineNumberTable(104)]
		public override double convert(double sourceDuration, DTimeUnit sourceUnit)
		{
			return sourceUnit.toHours((double) sourceDuration);
		}
		
		internal override int excessNanos(double duration, double millis)
		{
			return 0;
		}
		[IKVM.Attributes.HideFromJava]
		static HourTimeUnit()
		{
			DTimeUnit.NoOpInitializer();
		}
	}
	
	
	
	/// <summary>
	/// Day unit: the largest unit here, so every conversion except toDays goes through
	/// MultiplySaturated. It uses DayScale for nanoseconds and the literal factors 8.64e+10,
	/// 8.64e+07, 86400d, 1440d and 24d for the rest.
	/// </summary>
	[System.Serializable]
	[IKVM.Attributes.InnerClass(null, Modifiers.Static | Modifiers.Enum)]
	[IKVM.Attributes.EnclosingMethod("com.minotec.arielle.util.DTimeUnit", null, null)]
	[IKVM.Attributes.SourceFile("DTimeUnit.java")]
	[IKVM.Attributes.Modifiers(IKVM.Attributes.Modifiers.Final | IKVM.Attributes.Modifiers.Enum | IKVM.Attributes.Modifiers.Super)]
	internal sealed class DayTimeUnit : DTimeUnit
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[System.Runtime.CompilerServices.SpecialName]
		public static void  InitializeDayTimeUnit()
		{
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IKVM.Attributes.LineNumberTable(112)]
		internal DayTimeUnit(string name, int ordinal):base(name, ordinal, (NanoTimeUnit) null)
		{
			System.GC.KeepAlive(this);
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IKVM.Attributes.LineNumberTable(113)]
		public override double toNanos(double duration)
		{
			return DTimeUnit.MultiplySaturated((double) duration, DayScale, 2.0806633505350875E+294);
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IKVM.Attributes.LineNumberTable(114)]
		public override double toMicros(double duration)
		{
			return DTimeUnit.MultiplySaturated((double) duration, 8.64e+10, 2.0806633505350875E+297);
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IKVM.Attributes.LineNumberTable(115)]
		public override double toMillis(double duration)
		{
			return DTimeUnit.MultiplySaturated((double) duration, 8.64e+07, 2.0806633505350875E+300);
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IKVM.Attributes.LineNumberTable(116)]
		public override double toSeconds(double duration)
		{
			// Example: 1.5 days passes 1.5 and 86400d to MultiplySaturated. toMinutes and toHours
			// do the same with 1440d and 24d.
			return DTimeUnit.MultiplySaturated((double) duration, 86400d, 2.0806633505350878E+303);
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IKVM.Attributes.LineNumberTable(117)]
		public override double toMinutes(double duration)
		{
			return DTimeUnit.MultiplySaturated((double) duration, 1440d, 1.2483980103210526E+305);
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IKVM.Attributes.LineNumberTable(118)]
		public override double toHours(double duration)
		{
			return DTimeUnit.MultiplySaturated((double) duration, 24d, 7.490388061926316E+306);
		}
		
		public override double toDays(double duration)
		{
			return (double) duration;
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IKVM.Attributes.LineNumberTable(120)]
		public override double convert(double sourceDuration, DTimeUnit sourceUnit)
		{
			// Same dispatch as in the other units: DayTimeUnit.convert(48, an HourTimeUnit) calls
			// HourTimeUnit.toDays(48), which gives 48 / 24 = 2.
			return sourceUnit.toDays((double) sourceDuration);
		}
		
		internal override int excessNanos(double duration, double millis)
		{
			return 0;
		}
		[IKVM.Attributes.HideFromJava]
		static DayTimeUnit()
		{
			DTimeUnit.NoOpInitializer();
		}
	}
}
