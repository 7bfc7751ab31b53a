/*
 * Static date helpers that format Joda DateTime and java.util.Date values with one
 * locale-dependent pattern. They also build java.util.Date values for a given UTC wall time, for
 * the epoch and for the largest millisecond count.
 */
using com.google.common.@base;

using IKVM.Attributes;
using IKVM.Runtime;

using java.util;

using java.text;

using org.joda.time;

using System.Runtime.CompilerServices;

#pragma warning disable 1591

namespace com.minotec.arielle.util
{
	public class DateUtils : global::java.lang.Object
	{
		/// <summary>
		/// Five M letters select the full month name in both Joda and SimpleDateFormat, in the
		/// language of the locale passed in; the day follows without zero padding, then the
		/// four-digit year.
		/// </summary>
		private const string MINOTEC_DATE_FORMAT = "MMMMM d yyyy";
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Modifiers(Modifiers.Public | Modifiers.Static)]
		[LineNumberTable(57)]
		public static string minotecDateFormat(DateTime date, Locale locale)
		{
			return (date).toString(MINOTEC_DATE_FORMAT, locale);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(12)]
		public DateUtils()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Modifiers(Modifiers.Public | Modifiers.Static)]
		[LineNumberTable(new byte[] { 159, 168, 112, 109, 108, 109, 108, 109, 108, 106, 
		109, 139, 112, 104, 106, 104, 105, 106, 106, 105 })]
		public static Date getJavaUtilDateIso8601Utc(int year, int month, int day, int hour, int minutes, int seconds)
		{
			// Each check throws IllegalArgumentException when false, so only years 1970–2049,
			// months 1–12, days 1–31, hours 0–23 and minutes 0–59 get past here.
			Preconditions.checkArgument((year >= 1970));
			Preconditions.checkArgument((year < 2050));
			Preconditions.checkArgument((month >= 1));
			Preconditions.checkArgument((month <= 12));
			Preconditions.checkArgument((day >= 1));
			Preconditions.checkArgument((day <= 31));
			Preconditions.checkArgument((hour >= 0));
			Preconditions.checkArgument((hour < 24));
			Preconditions.checkArgument((minutes >= 0));
			Preconditions.checkArgument((minutes < 60));
			// The calendar runs in UTC, so the returned Date is the given wall time read as UTC;
			// the month is shifted from the validated 1–12 to 0–11 before it is stored, so month 1
			// is stored as 0.
			Calendar calendar =  Calendar.getInstance(TimeZone.getTimeZone("UTC"));
			(calendar).set(1, year);
			(calendar).set(2, (month - 1));
			(calendar).set(5, day);
			(calendar).set(11, hour);
			(calendar).set(12, minutes);
			(calendar).set(13, seconds);
			(calendar).set(14, 0);
			return (calendar).getTime();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Modifiers(Modifiers.Public | Modifiers.Static)]
		[LineNumberTable(49)]
		public static Date getJavaUtilDateEpochUtc()
		{
			return (new Date(0L));
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Modifiers(Modifiers.Public | Modifiers.Static)]
		[LineNumberTable(53)]
		public static Date getJavaUtilDateMax()
		{
			// long.MaxValue milliseconds after the epoch is the largest count a Date can hold.
			return (new Date(long.MaxValue));
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Modifiers(Modifiers.Public | Modifiers.Static)]
		[LineNumberTable(new byte[] { 11, 108 })]
		public static string minotecDateFormat(Date date, Locale locale)
		{
			SimpleDateFormat simpleDateFormat =  new SimpleDateFormat(MINOTEC_DATE_FORMAT, locale);
			return ((DateFormat)simpleDateFormat).format(date);
		}
	}
}
