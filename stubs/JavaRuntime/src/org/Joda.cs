// Stand-in for Joda-Time (org.joda.time, org.joda.time.format) on NodaTime: an instant in a time zone,
// durations, and formatters built from field printers (Joda patterns, the ISO formats and the builder).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using NodaTime;

namespace org.joda.time
{
    public class DateTimeZone : java.lang.Object
    {
        public static readonly DateTimeZone UTC = new DateTimeZone(NodaTime.DateTimeZone.Utc);

        internal readonly NodaTime.DateTimeZone zone;

        internal DateTimeZone(NodaTime.DateTimeZone zone)
        {
            this.zone = zone;
        }

        public static DateTimeZone getDefault()
        {
            return new DateTimeZone(DateTimeZoneProviders.Tzdb.GetSystemDefault());
        }

        public override string toString()
        {
            return zone.Id;
        }
    }

    /// <summary>An instant (milliseconds from the epoch) seen in a time zone (the default zone unless given).</summary>
    public class DateTime : java.lang.Object, java.lang.Comparable
    {
        internal readonly Instant instant;

        internal readonly DateTimeZone zone;

        public DateTime()
            : this(SystemClock.Instance.GetCurrentInstant(), DateTimeZone.getDefault())
        {
        }

        public DateTime(long instant)
            : this(Instant.FromUnixTimeMilliseconds(instant), DateTimeZone.getDefault())
        {
        }

        internal DateTime(Instant instant, DateTimeZone zone)
        {
            this.instant = instant;
            this.zone = zone;
        }

        public static DateTime now()
        {
            return new DateTime();
        }

        /// <summary>Parses ISO-8601 text with an offset (e.g. 2016-01-02T03:04:05.678+02:00).</summary>
        public static DateTime parse(string str)
        {
            return parse(str, format.ISODateTimeFormat.dateTimeParser());
        }

        public static DateTime parse(string str, format.DateTimeFormatter formatter)
        {
            return formatter.parseDateTime(str);
        }

        public virtual long getMillis()
        {
            return instant.ToUnixTimeMilliseconds();
        }

        public virtual DateTime toDateTime()
        {
            return this;
        }

        public virtual java.util.Date toDate()
        {
            return new java.util.Date(getMillis());
        }

        public virtual string toString(format.DateTimeFormatter formatter)
        {
            return formatter.print(this);
        }

        public virtual string toString(string pattern)
        {
            return format.DateTimeFormat.forPattern(pattern).print(this);
        }

        /// <summary>Formats with a Joda pattern in the given locale.</summary>
        public virtual string toString(string pattern, java.util.Locale locale)
        {
            return format.DateTimeFormat.forPattern(pattern).withLocale(locale).print(this);
        }

        public int compareTo(object other)
        {
            return instant.CompareTo(((DateTime)other).instant);
        }

        public override bool equals(object obj)
        {
            return obj is DateTime d && d.instant == instant && d.zone.zone.Equals(zone.zone);
        }

        public override int hashCode()
        {
            return instant.GetHashCode() ^ zone.zone.GetHashCode();
        }

        /// <summary>ISO-8601 with milliseconds and offset, as Joda prints a DateTime.</summary>
        public override string toString()
        {
            return format.ISODateTimeFormat.dateTime().print(this);
        }
    }

    /// <summary>A length of time in milliseconds.</summary>
    public class Duration : java.lang.Object
    {
        private readonly long millis;

        public Duration(DateTime start, DateTime end)
        {
            millis = end.getMillis() - start.getMillis();
        }

        public virtual Hours toStandardHours()
        {
            // An hour count past the int range wraps in this cast, where Joda throws an
            // ArithmeticException.
            return Hours.hours((int)(millis / 3600000));
        }

        public virtual Seconds toStandardSeconds()
        {
            // A second count past the int range wraps here as well, where Joda throws an
            // ArithmeticException.
            return Seconds.seconds((int)(millis / 1000));
        }

        public override string toString()
        {
            // 1500 ms prints as PT1.5S here, where Joda shows three fraction digits whenever the
            // millis are not whole seconds (PT1.500S).
            return "PT" + (millis / 1000.0).ToString(CultureInfo.InvariantCulture) + "S";
        }
    }

    public sealed class Hours : java.lang.Object
    {
        private readonly int count;

        private Hours(int hours)
        {
            this.count = hours;
        }

        public static Hours hours(int hours)
        {
            return new Hours(hours);
        }

        public int getHours()
        {
            return count;
        }
    }

    public sealed class Seconds : java.lang.Object
    {
        private readonly int count;

        private Seconds(int seconds)
        {
            this.count = seconds;
        }

        public static Seconds seconds(int seconds)
        {
            return new Seconds(seconds);
        }

        public int getSeconds()
        {
            return count;
        }
    }

    public sealed class DateTimeFieldType : java.lang.Object
    {
        private DateTimeFieldType()
        {
        }

        public static DateTimeFieldType millisOfSecond()
        {
            return new DateTimeFieldType();
        }
    }
}

namespace org.joda.time.format
{
    /// <summary>
    /// Prints and parses date-times from a list of fields. Parsing builds a regular expression of the same
    /// fields, so a formatter parses what it prints.
    /// </summary>
    public class DateTimeFormatter : java.lang.Object
    {
        internal readonly List<Field> fields;

        private readonly DateTimeZone zone;

        private readonly CultureInfo culture;

        internal DateTimeFormatter(List<Field> fields, DateTimeZone zone, CultureInfo culture)
        {
            this.fields = fields;
            this.zone = zone;
            this.culture = culture;
        }

        public virtual DateTimeFormatter withZoneUTC()
        {
            return new DateTimeFormatter(fields, DateTimeZone.UTC, culture);
        }

        public virtual DateTimeFormatter withLocale(java.util.Locale locale)
        {
            return new DateTimeFormatter(fields, zone, locale.toCultureInfo());
        }

        public virtual string print(DateTime instant)
        {
            ZonedDateTime z = instant.instant.InZone((zone ?? instant.zone).zone);
            var sb = new StringBuilder();
            foreach (Field f in fields)
                f.print(sb, z, culture);
            return sb.ToString();
        }

        public virtual DateTime parseDateTime(string text)
        {
            var pattern = new StringBuilder("^");
            foreach (Field f in fields)
                pattern.Append(f.regex(culture));
            pattern.Append('$');
            System.Text.RegularExpressions.Match m = System.Text.RegularExpressions.Regex.Match(text ?? "", pattern.ToString());
            if (!m.Success)
                throw new java.lang.IllegalArgumentException("Invalid format: \"" + text + "\"");
            // A text with no year field gets 1970 here, while Joda's formatters default to the
            // year 2000.
            int year = 1970, month = 1, day = 1, hour = 0, minute = 0, second = 0, millis = 0;
            Offset? offset = null;
            int group = 1;
            foreach (Field f in fields)
            {
                if (f.kind == FieldKind.Literal)
                    continue;
                string value = m.Groups[group++].Value;
                switch (f.kind)
                {
                    case FieldKind.Year: year = int.Parse(value, CultureInfo.InvariantCulture); break;
                    case FieldKind.Month: month = int.Parse(value, CultureInfo.InvariantCulture); break;
                    case FieldKind.MonthName: month = Array.FindIndex(culture.DateTimeFormat.MonthNames, n => string.Equals(n, value, StringComparison.OrdinalIgnoreCase)) + 1; break;
                    case FieldKind.Day: day = int.Parse(value, CultureInfo.InvariantCulture); break;
                    case FieldKind.Hour: hour = int.Parse(value, CultureInfo.InvariantCulture); break;
                    case FieldKind.Minute: minute = int.Parse(value, CultureInfo.InvariantCulture); break;
                    case FieldKind.Second: second = int.Parse(value, CultureInfo.InvariantCulture); break;
                    case FieldKind.Millis:
                        // Digits past the milliseconds are dropped, as Joda does.
                        millis = value.Length == 0 ? 0 : int.Parse(value.PadRight(3, '0').Substring(0, 3), CultureInfo.InvariantCulture);
                        break;
                    case FieldKind.Offset:
                        if (value.Length > 0)
                            offset = value == "Z" ? Offset.Zero : Offset.FromSeconds((value[0] == '-' ? -1 : 1) * (int.Parse(value.Substring(1, 2), CultureInfo.InvariantCulture) * 3600 + (value.Length > 3 ? int.Parse(value.Substring(value.Length - 2), CultureInfo.InvariantCulture) * 60 : 0)));
                        break;
                }
            }
            try
            {
                var local = new LocalDateTime(year, month, day, hour, minute, second, millis);
                // With no zone on the formatter, a parsed offset becomes the result's zone here;
                // Joda keeps the parsed offset only for DateTime.parse and formatters made with
                // withOffsetParsed, and otherwise gives the default zone.
                DateTimeZone resultZone = zone ?? (offset.HasValue ? new DateTimeZone(NodaTime.DateTimeZone.ForOffset(offset.Value)) : DateTimeZone.getDefault());
                Instant instant = offset.HasValue ? local.WithOffset(offset.Value).ToInstant() : local.InZoneLeniently(resultZone.zone).ToInstant();
                return new DateTime(instant, resultZone);
            }
            catch (ArgumentOutOfRangeException e)
            {
                throw new java.lang.IllegalArgumentException("Cannot parse \"" + text + "\": " + e.Message);
            }
        }

        internal enum FieldKind
        {
            Literal,
            Year,
            Month,
            MonthName,
            Day,
            Hour,
            Minute,
            Second,
            Millis,
            Offset,
        }

        internal sealed class Field
        {
            internal FieldKind kind;

            internal string literal;

            internal int minDigits;

            internal int maxDigits;

            internal bool offsetZulu;

            internal bool offsetColon = true;

            internal void print(StringBuilder sb, ZonedDateTime z, CultureInfo culture)
            {
                switch (kind)
                {
                    case FieldKind.Literal: sb.Append(literal); break;
                    case FieldKind.Year: sb.Append(z.Year.ToString(new string('0', minDigits), CultureInfo.InvariantCulture)); break;
                    case FieldKind.Month: sb.Append(z.Month.ToString(new string('0', minDigits), CultureInfo.InvariantCulture)); break;
                    case FieldKind.MonthName: sb.Append(culture.DateTimeFormat.MonthNames[z.Month - 1]); break;
                    case FieldKind.Day: sb.Append(z.Day.ToString(new string('0', minDigits), CultureInfo.InvariantCulture)); break;
                    case FieldKind.Hour: sb.Append(z.Hour.ToString(new string('0', minDigits), CultureInfo.InvariantCulture)); break;
                    case FieldKind.Minute: sb.Append(z.Minute.ToString(new string('0', minDigits), CultureInfo.InvariantCulture)); break;
                    case FieldKind.Second: sb.Append(z.Second.ToString(new string('0', minDigits), CultureInfo.InvariantCulture)); break;
                    case FieldKind.Millis:
                        string ms = z.Millisecond.ToString("000", CultureInfo.InvariantCulture);
                        sb.Append(ms.Substring(0, Math.Max(minDigits, Math.Min(3, maxDigits))));
                        break;
                    case FieldKind.Offset:
                        int seconds = z.Offset.Seconds;
                        if (seconds == 0 && offsetZulu)
                        {
                            sb.Append('Z');
                            break;
                        }
                        sb.Append(seconds < 0 ? '-' : '+');
                        seconds = Math.Abs(seconds);
                        sb.Append((seconds / 3600).ToString("00", CultureInfo.InvariantCulture));
                        if (offsetColon)
                            sb.Append(':');
                        sb.Append((seconds / 60 % 60).ToString("00", CultureInfo.InvariantCulture));
                        break;
                }
            }

            internal string regex(CultureInfo culture)
            {
                switch (kind)
                {
                    case FieldKind.Literal: return System.Text.RegularExpressions.Regex.Escape(literal);
                    case FieldKind.MonthName: return "([^\\d\\s]+)";
                    case FieldKind.Millis: return "(\\d{1," + Math.Max(1, maxDigits) + "})";
                    case FieldKind.Offset: return "(Z|[+-]\\d\\d:?\\d\\d|[+-]\\d\\d)";
                    default: return "(\\d{" + minDigits + "," + Math.Max(minDigits, maxDigits) + "})";
                }
            }
        }
    }

    public class DateTimeFormatterBuilder : java.lang.Object
    {
        private readonly List<DateTimeFormatter.Field> fields = new List<DateTimeFormatter.Field>();

        public DateTimeFormatterBuilder()
        {
        }

        private DateTimeFormatterBuilder add(DateTimeFormatter.FieldKind kind, int min, int max)
        {
            fields.Add(new DateTimeFormatter.Field { kind = kind, minDigits = min, maxDigits = max });
            return this;
        }

        public virtual DateTimeFormatterBuilder appendYear(int minDigits, int maxDigits) { return add(DateTimeFormatter.FieldKind.Year, minDigits, maxDigits); }

        public virtual DateTimeFormatterBuilder appendMonthOfYear(int minDigits) { return add(DateTimeFormatter.FieldKind.Month, minDigits, 2); }

        public virtual DateTimeFormatterBuilder appendDayOfMonth(int minDigits) { return add(DateTimeFormatter.FieldKind.Day, minDigits, 2); }

        public virtual DateTimeFormatterBuilder appendHourOfDay(int minDigits) { return add(DateTimeFormatter.FieldKind.Hour, minDigits, 2); }

        public virtual DateTimeFormatterBuilder appendMinuteOfHour(int minDigits) { return add(DateTimeFormatter.FieldKind.Minute, minDigits, 2); }

        public virtual DateTimeFormatterBuilder appendSecondOfMinute(int minDigits) { return add(DateTimeFormatter.FieldKind.Second, minDigits, 2); }

        /// <summary>A fixed-width decimal field; only milliseconds of the second are used.</summary>
        public virtual DateTimeFormatterBuilder appendFixedDecimal(org.joda.time.DateTimeFieldType fieldType, int numDigits)
        {
            return add(DateTimeFormatter.FieldKind.Millis, numDigits, numDigits);
        }

        public virtual DateTimeFormatterBuilder appendLiteral(char c)
        {
            fields.Add(new DateTimeFormatter.Field { kind = DateTimeFormatter.FieldKind.Literal, literal = c.ToString() });
            return this;
        }

        /// <summary>The zone offset; zeroOffsetText (e.g. "Z") is printed for UTC when given, and showSeparators puts ':' between hours and minutes.</summary>
        public virtual DateTimeFormatterBuilder appendTimeZoneOffset(string zeroOffsetText, bool showSeparators, int minFields, int maxFields)
        {
            // minFields and maxFields are ignored, so hours and minutes are always printed; Joda
            // prints only that range of fields, e.g. hours alone for 1 and 1.
            fields.Add(new DateTimeFormatter.Field { kind = DateTimeFormatter.FieldKind.Offset, offsetZulu = zeroOffsetText != null, offsetColon = showSeparators });
            return this;
        }

        public virtual DateTimeFormatter toFormatter()
        {
            return new DateTimeFormatter(new List<DateTimeFormatter.Field>(fields), null, CultureInfo.InvariantCulture);
        }

        internal static List<DateTimeFormatter.Field> pattern(string pattern)
        {
            var result = new List<DateTimeFormatter.Field>();
            for (int i = 0; i < pattern.Length;)
            {
                char c = pattern[i];
                int n = 1;
                while (i + n < pattern.Length && pattern[i + n] == c)
                    n++;
                // A doubled quote '' gives an empty literal here, where Joda prints one quote
                // mark.
                if (c == '\'')
                {
                    int end = pattern.IndexOf('\'', i + 1);
                    result.Add(new DateTimeFormatter.Field { kind = DateTimeFormatter.FieldKind.Literal, literal = pattern.Substring(i + 1, end - i - 1) });
                    i = end + 1;
                    continue;
                }
                DateTimeFormatter.FieldKind kind;
                switch (c)
                {
                    case 'y': kind = DateTimeFormatter.FieldKind.Year; break;
                    // MMM prints the full month name here, where Joda gives the short name (Jan)
                    // and keeps the full name for MMMM.
                    case 'M': kind = n >= 3 ? DateTimeFormatter.FieldKind.MonthName : DateTimeFormatter.FieldKind.Month; break;
                    case 'd': kind = DateTimeFormatter.FieldKind.Day; break;
                    case 'H': kind = DateTimeFormatter.FieldKind.Hour; break;
                    case 'm': kind = DateTimeFormatter.FieldKind.Minute; break;
                    case 's': kind = DateTimeFormatter.FieldKind.Second; break;
                    case 'S': kind = DateTimeFormatter.FieldKind.Millis; break;
                    // Z, ZZ and ZZZ all give a numeric offset here, where Joda prints the zone ID
                    // for ZZZ.
                    case 'Z': kind = DateTimeFormatter.FieldKind.Offset; break;
                    // Letters with no case above, such as E, a or h, are printed as themselves
                    // here; Joda prints them as fields and throws IllegalArgumentException for
                    // letters it does not know.
                    default:
                        result.Add(new DateTimeFormatter.Field { kind = DateTimeFormatter.FieldKind.Literal, literal = new string(c, n) });
                        i += n;
                        continue;
                }
                // yy prints the whole year with at least two digits (2016 stays 2016), where
                // Joda's yy prints only the last two digits and parses them against a pivot year.
                result.Add(new DateTimeFormatter.Field { kind = kind, minDigits = kind == DateTimeFormatter.FieldKind.Year && n == 2 ? 2 : n, maxDigits = kind == DateTimeFormatter.FieldKind.Year ? 9 : System.Math.Max(n, 2), offsetColon = n >= 2 });
                i += n;
            }
            return result;
        }
    }

    public static class DateTimeFormat
    {
        public static DateTimeFormatter forPattern(string pattern)
        {
            return new DateTimeFormatter(DateTimeFormatterBuilder.pattern(pattern), null, CultureInfo.InvariantCulture);
        }
    }

    public static class ISODateTimeFormat
    {
        /// <summary>yyyy-MM-dd'T'HH:mm:ss.SSSZZ</summary>
        public static DateTimeFormatter dateTime()
        {
            var fields = DateTimeFormatterBuilder.pattern("yyyy-MM-dd'T'HH:mm:ss.SSS");
            fields[0].minDigits = 4;
            fields.Add(new DateTimeFormatter.Field { kind = DateTimeFormatter.FieldKind.Offset, offsetZulu = true, offsetColon = true });
            return new DateTimeFormatter(fields, null, CultureInfo.InvariantCulture);
        }

        /// <summary>As dateTime, with 1 to 9 fraction digits, as Joda's parser takes.</summary>
        internal static DateTimeFormatter dateTimeParser()
        {
            DateTimeFormatter formatter = dateTime();
            formatter.fields.Find(f => f.kind == DateTimeFormatter.FieldKind.Millis).maxDigits = 9;
            return formatter;
        }
    }
}
