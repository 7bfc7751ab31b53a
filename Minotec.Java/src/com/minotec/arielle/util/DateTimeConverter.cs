/*
 * Converts Joda DateTime values to and from ISO 8601 text, using one shared formatter fixed to
 * UTC.
 */
using IKVM.Attributes;
using IKVM.Runtime;

using org.joda.time;
using org.joda.time.format;

using System.Runtime.CompilerServices;

#pragma warning disable 1591

namespace com.minotec.arielle.util
{
	public sealed class DateTimeConverter : global::java.lang.Object
	{
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		private static DateTimeFormatter FORMATTER;
		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		public static void EmptyStaticInit() {
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Modifiers(Modifiers.Public | Modifiers.Static)]
		[LineNumberTable(51)]
		public static DateTime deserialize(string dateTime)
		{
			return DateTime.parse(dateTime, FORMATTER);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(25)]
		public DateTimeConverter()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Modifiers(Modifiers.Public | Modifiers.Static)]
		[LineNumberTable(63)]
		public static string serialize(DateTime dateTime)
		{
			return (dateTime).toString(FORMATTER);
		}

		[LineNumberTable(41)]
		static DateTimeConverter()
		{
			// Because of withZoneUTC, serialize prints every instant in UTC whatever its own zone,
			// and deserialize returns a DateTime in UTC even when the text carries another offset;
			// DateTime.parse throws on text it can't parse.
			FORMATTER = ISODateTimeFormat.dateTime().withZoneUTC();
		}
	}
}
