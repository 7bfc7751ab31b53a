/*
 * Holds shared date and number formatting helpers. Pattern strings are exposed as constants for
 * callers, while the two Joda-Time formatters are assembled field by field in the static
 * initializer rather than from those strings. Number formatting goes through one factory,
 * decimalFormat, whose shorter overloads fill in defaults and end in a three-argument version that
 * builds a root-locale DecimalFormat with no grouping and half-up rounding. The static initializer
 * uses it to create five shared instances, and each to...String method formats with one of them.
 */
using System;
using System.Runtime.CompilerServices;
using org.joda.time.format;
using IKVM.Attributes;
using IKVM.Runtime;
using org.joda.time;


namespace com.minotec.arielle.util
{
	public class FormatUtil : global::java.lang.Object
	{
		public const string DATE_FORMAT_RFC_3339 = "yyyy-MM-dd";

		public const string TIME_FORMAT_RFC_3339 = "HH:mm:ss";

		public const string SUB_SECOND_FORMAT_RFC_3339 = "'.'SSSSS";

		public const string SINGLE_DIGIT_SUB_SECOND_FORMAT_RFC_3339 = "[.SSSSS]";

		public const string MS_SUB_SECOND_FORMAT_RFC_3339 = "'.'SSS";

		public const string TZ = "XXX";

		public const string ACCURATE_TIME_FORMAT_RFC_3339 = "HH:mm:ss'.'SSSSS";

		public const string DATE_TIME_FORMAT_RFC_3339 = "yyyy-MM-dd'T'HH:mm:ss";

		public const string ACCURATE_DATE_TIME_FORMAT_RFC_3339 = "yyyy-MM-dd'T'HH:mm:ss'.'SSSSS";

		public const string TENTH_SECOND_ACCURATE_DATE_TIME_FORMAT_RFC_3339 = "yyyy-MM-dd'T'HH:mm:ss[.SSSSS]";

		public const string TENTH_SECOND_ACCURATE_DATE_TIME_TZ_FORMAT_RFC_3339 = "yyyy-MM-dd'T'HH:mm:ss[.SSSSS]XXX";

		public const string MILLISECOND_ACCURATE_DATE_TIME_WITH_TZ_FORMAT_RFC_3339 = "yyyy-MM-dd'T'HH:mm:ss'.'SSSXXX";

		public const string DATE_TIME_TZ_FORMAT_RFC_3339 = "yyyy-MM-dd'T'HH:mm:ssXXX";

		public const string ACCURATE_DATE_TIME_TZ_FORMAT_RFC_3339 = "yyyy-MM-dd'T'HH:mm:ss'.'SSSSSXXX";

		internal static DateTimeFormatter DateTimeTzFormatter;

		internal static DateTimeFormatter AccurateDateTimeFormatter;

		/// <summary>
		/// At least one and at most six fraction digits: 3.0 prints "3.0", 0.1234567 prints
		/// "0.123457".
		/// </summary>
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		private static global::java.text.DecimalFormat plainDoubleFormat;

		/// <summary>
		/// No fraction digits and one integer digit minimum: 2.5 rounds half up to "3", 0.4 prints
		/// "0", 1234567.0 prints "1234567" with no separators.
		/// </summary>
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		private static global::java.text.DecimalFormat plainIntegerFormat;

		/// <summary>
		/// Exactly one fraction digit: 2.25 prints "2.3" under half-up rounding.
		/// </summary>
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		private static global::java.text.DecimalFormat oneDecimalFormat;

		/// <summary>
		/// Exactly two fraction digits: 1.5 prints "1.50".
		/// </summary>
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		private static global::java.text.DecimalFormat twoDecimalFormat;

		/// <summary>
		/// At least two integer digits and no fraction: 5.0 prints "05", 7.5 prints "08", 123.0
		/// prints "123".
		/// </summary>
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		private static global::java.text.DecimalFormat min2DigitsFormat;

		public static DateTimeFormatter DATE_TIME_TZ_FORMATTER_RFC_3339
		{
			[HideFromJava]
			get
			{
				return DateTimeTzFormatter;
			}
		}

		public static DateTimeFormatter ACCURATE_DATE_TIME_FORMATTER_RFC_3339
		{
			[HideFromJava]
			get
			{
				return AccurateDateTimeFormatter;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		public static void TouchStatics()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(71)]
		public static global::java.text.DecimalFormat decimalFormat(int fractionDigits)
		{
			// Fixes the fraction to exactly fractionDigits places, e.g. decimalFormat(2) formats
			// 3.14159 as "3.14" and 3.0 as "3.00".
			return global::com.minotec.arielle.util.FormatUtil.decimalFormat(fractionDigits, fractionDigits);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(97)]
		public static string toIntegerString(double value)
		{
			return ((global::java.text.NumberFormat)global::com.minotec.arielle.util.FormatUtil.plainIntegerFormat).format((double)value);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(124)]
		public static string to2DecimalString(double value)
		{
			return ((global::java.text.NumberFormat)global::com.minotec.arielle.util.FormatUtil.twoDecimalFormat).format((double)value);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(108)]
		public static string toPlainString(double value)
		{
			return ((global::java.text.NumberFormat)global::com.minotec.arielle.util.FormatUtil.plainDoubleFormat).format((double)value);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(75)]
		public static global::java.text.DecimalFormat decimalFormat(int minFractionDigits, int maxFractionDigits)
		{
			// Defaults the minimum integer digits to 1, so a value below one keeps its leading
			// zero, e.g. decimalFormat(1, 1) prints 0.5 as "0.5".
			return global::com.minotec.arielle.util.FormatUtil.decimalFormat(1, minFractionDigits, maxFractionDigits);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			29, 112, 103, 167, 171, 135, 103
		})]
		public static global::java.text.DecimalFormat decimalFormat(int minIntegerDigits, int minFractionDigits, int maxFractionDigits)
		{
			// Returns a new instance on each call, so callers may adjust it without touching the
			// shared ones. Locale.ROOT fixes the decimal separator to "." whatever the default
			// locale is. The minimum fraction digits are set after the maximum; when min exceeds
			// max, NumberFormat raises the maximum to match, so decimalFormat(1, 3, 1) yields
			// exactly three fraction digits.
			global::java.text.DecimalFormat decimalFormat = (global::java.text.DecimalFormat)global::java.text.NumberFormat.getNumberInstance(global::java.util.Locale.ROOT);
			((global::java.text.NumberFormat)decimalFormat).setGroupingUsed(false);
			((global::java.text.NumberFormat)decimalFormat).setMaximumFractionDigits(maxFractionDigits);
			((global::java.text.NumberFormat)decimalFormat).setRoundingMode(global::java.math.RoundingMode.HALF_UP);
			((global::java.text.NumberFormat)decimalFormat).setMinimumFractionDigits(minFractionDigits);
			((global::java.text.NumberFormat)decimalFormat).setMinimumIntegerDigits(minIntegerDigits);
			return decimalFormat;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(15)]
		public FormatUtil()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(116)]
		public static string to1DecimalString(double value)
		{
			return ((global::java.text.NumberFormat)global::com.minotec.arielle.util.FormatUtil.oneDecimalFormat).format((double)value);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(128)]
		public static string to2DigitString(double v)
		{
			return ((global::java.text.NumberFormat)global::com.minotec.arielle.util.FormatUtil.min2DigitsFormat).format((double)v);
		}

		[LineNumberTable(new byte[]
		{
			159, 181, 103, 109, 109, 109, 109, 109,
			152, 103, 109, 109, 109, 109, 109, 108,
			245, 73, 108, 108, 108, 108, 109
		})]
		static FormatUtil()
		{
			// Layout yyyy-MM-dd'T'HH:mm:ss followed by an offset with a colon and both hour and
			// minute fields, such as +05:30; with no zero-offset text given, UTC is written as
			// +00:00 rather than Z. It has no fraction of a second.
			global::com.minotec.arielle.util.FormatUtil.DateTimeTzFormatter = new DateTimeFormatterBuilder().appendYear(4, 4).appendLiteral('-').appendMonthOfYear(2).appendLiteral('-').appendDayOfMonth(2).appendLiteral('T')
				.appendHourOfDay(2)
				.appendLiteral(':')
				.appendMinuteOfHour(2)
				.appendLiteral(':')
				.appendSecondOfMinute(2)
				.appendTimeZoneOffset(null, true, 2, 2)
				.toFormatter();
			// Same date and time layout with a dot and exactly three millisecond digits, and no
			// offset part at all.
			global::com.minotec.arielle.util.FormatUtil.AccurateDateTimeFormatter = new DateTimeFormatterBuilder().appendYear(4, 4).appendLiteral('-').appendMonthOfYear(2).appendLiteral('-').appendDayOfMonth(2).appendLiteral('T')
				.appendHourOfDay(2)
				.appendLiteral(':')
				.appendMinuteOfHour(2)
				.appendLiteral(':')
				.appendSecondOfMinute(2)
				.appendLiteral('.')
				.appendFixedDecimal(DateTimeFieldType.millisOfSecond(), 3)
				.toFormatter();
			// Shared instances used by the to...String methods; each is configured once here and
			// not changed afterwards in the shown code.
			global::com.minotec.arielle.util.FormatUtil.plainDoubleFormat = global::com.minotec.arielle.util.FormatUtil.decimalFormat(1, 6);
			global::com.minotec.arielle.util.FormatUtil.oneDecimalFormat = global::com.minotec.arielle.util.FormatUtil.decimalFormat(1, 1);
			global::com.minotec.arielle.util.FormatUtil.twoDecimalFormat = global::com.minotec.arielle.util.FormatUtil.decimalFormat(2, 2);
			global::com.minotec.arielle.util.FormatUtil.plainIntegerFormat = global::com.minotec.arielle.util.FormatUtil.decimalFormat(0, 0);
			// Only the three-argument overload sets the minimum integer digits, which is why it is
			// used for the two-digit format.
			global::com.minotec.arielle.util.FormatUtil.min2DigitsFormat = global::com.minotec.arielle.util.FormatUtil.decimalFormat(2, 0, 0);
		}
	}
}
