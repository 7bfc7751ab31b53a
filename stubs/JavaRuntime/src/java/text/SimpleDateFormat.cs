// Stand-in for java.text.SimpleDateFormat's parsing: numeric fields (y M d H m s S) and literal text, lenient
// like Java's default (an out-of-range day or month rolls over), in the local time zone, trailing text ignored.
using System;
using System.Collections.Generic;

namespace java.text
{
    public class SimpleDateFormat : DateFormat
    {
        /// <summary>
        /// Java's one-argument constructor uses the default locale; this stub uses the invariant
        /// culture for month names.
        /// </summary>
        private System.Globalization.CultureInfo culture = System.Globalization.CultureInfo.InvariantCulture;

        public SimpleDateFormat(string pattern, java.util.Locale locale)
            : this(pattern)
        {
            culture = locale.toCultureInfo();
        }

        /// <summary>Formats the date in the local time zone: numbers padded to the field width, MMM and longer as month names.</summary>
        public override string format(java.util.Date date)
        {
            DateTime local = java.util.Date.Epoch.AddMilliseconds(date.getTime()).ToLocalTime();
            var sb = new System.Text.StringBuilder();
            foreach (KeyValuePair<char, int> f in fields)
            {
                switch (f.Value == 0 ? '\0' : f.Key)
                {
                    case 'y': sb.Append(f.Value == 2 ? (local.Year % 100).ToString("00") : local.Year.ToString(new string('0', f.Value))); break;
                    case 'M':
                        if (f.Value >= 4)
                            sb.Append(culture.DateTimeFormat.GetMonthName(local.Month));
                        else if (f.Value == 3)
                            sb.Append(culture.DateTimeFormat.GetAbbreviatedMonthName(local.Month));
                        else
                            sb.Append(local.Month.ToString(new string('0', f.Value)));
                        break;
                    case 'd': sb.Append(local.Day.ToString(new string('0', f.Value))); break;
                    case 'H': sb.Append(local.Hour.ToString(new string('0', f.Value))); break;
                    case 'm': sb.Append(local.Minute.ToString(new string('0', f.Value))); break;
                    case 's': sb.Append(local.Second.ToString(new string('0', f.Value))); break;
                    case 'S': sb.Append(local.Millisecond.ToString(new string('0', f.Value))); break;
                    default: sb.Append(f.Key); break;
                }
            }
            return sb.ToString();
        }

        private readonly List<KeyValuePair<char, int>> fields = new List<KeyValuePair<char, int>>();

        private readonly string pattern;

        public SimpleDateFormat(string pattern)
        {
            this.pattern = pattern ?? throw new java.lang.NullPointerException();
            for (int i = 0; i < pattern.Length;)
            {
                char c = pattern[i];
                int n = 1;
                if (c == '\'')
                {
                    // Java reads '' inside quoted text as one quote, but here the next quote
                    // always ends the literal: 'o''clock' gives oclock, where Java gives o'clock.
                    int end = pattern.IndexOf('\'', i + 1);
                    if (end < 0)
                        throw new java.lang.IllegalArgumentException("Unterminated quote");
                    string literal = end == i + 1 ? "'" : pattern.Substring(i + 1, end - i - 1);
                    foreach (char l in literal)
                        fields.Add(new KeyValuePair<char, int>(l, 0));
                    i = end + 1;
                    continue;
                }
                if ((c >= 'a' && c <= 'z') || (c >= 'A' && c <= 'Z'))
                {
                    // Java also accepts letters such as E, a, h, z and Z; this stub throws for
                    // them.
                    if ("yMdHmsS".IndexOf(c) < 0)
                        throw new java.lang.IllegalArgumentException("Illegal pattern character '" + c + "'");
                    while (i + n < pattern.Length && pattern[i + n] == c)
                        n++;
                    fields.Add(new KeyValuePair<char, int>(c, n));
                }
                else
                {
                    fields.Add(new KeyValuePair<char, int>(c, 0));
                }
                i += n;
            }
        }

        public virtual java.util.Date parse(string source)
        {
            if (source == null)
                throw new java.lang.NullPointerException();
            long year = 1970, month = 1, day = 1, hour = 0, minute = 0, second = 0, millis = 0;
            int pos = 0;
            for (int f = 0; f < fields.Count; f++)
            {
                char c = fields[f].Key;
                int count = fields[f].Value;
                if (count == 0)
                {
                    if (pos >= source.Length || source[pos] != c)
                        throw new ParseException("Unparseable date: \"" + source + "\"");
                    pos++;
                    continue;
                }
                // A field directly followed by another numeric field takes exactly its pattern width.
                bool abutting = f + 1 < fields.Count && fields[f + 1].Value > 0;
                bool negative = false;
                if (pos < source.Length && source[pos] == '-' && c == 'y')
                {
                    negative = true;
                    pos++;
                }
                int limit = abutting ? System.Math.Min(source.Length, pos + count) : source.Length;
                long value = 0;
                int digitsStart = pos;
                while (pos < limit && source[pos] >= '0' && source[pos] <= '9')
                {
                    value = value * 10 + (source[pos] - '0');
                    pos++;
                    if (value > int.MaxValue)
                        throw new ParseException("Unparseable date: \"" + source + "\"");
                }
                if (pos == digitsStart)
                    throw new ParseException("Unparseable date: \"" + source + "\"");
                if (negative)
                    value = -value;
                switch (c)
                {
                    case 'y':
                        if (count <= 2 && pos - digitsStart == 2 && !negative)
                        {
                            int now = DateTime.Now.Year;
                            long candidate = (now - 80) / 100 * 100 + value;
                            if (candidate < now - 80)
                                candidate += 100;
                            value = candidate;
                        }
                        year = value;
                        break;
                    // Java parses MMM and longer as month names; this stub reads only digits, so
                    // month names that format writes do not parse back.
                    case 'M': month = value; break;
                    case 'd': day = value; break;
                    case 'H': hour = value; break;
                    case 'm': minute = value; break;
                    case 's': second = value; break;
                    case 'S': millis = value; break;
                }
            }
            try
            {
                var local = new DateTime(1, 1, 1, 0, 0, 0, DateTimeKind.Unspecified)
                    .AddYears((int)year - 1)
                    .AddMonths((int)month - 1)
                    .AddDays(day - 1)
                    .AddHours(hour)
                    .AddMinutes(minute)
                    .AddSeconds(second)
                    .AddMilliseconds(millis);
                DateTime utc = TimeZoneInfo.ConvertTimeToUtc(local, TimeZoneInfo.Local);
                return new java.util.Date((long)(utc - java.util.Date.Epoch).TotalMilliseconds);
            }
            catch (ArgumentException)
            {
                throw new ParseException("Unparseable date: \"" + source + "\"");
            }
        }

        public override string toString()
        {
            // Java's SimpleDateFormat keeps Object's toString, giving the class name and hash
            // code, not the pattern.
            return "SimpleDateFormat[" + pattern + "]";
        }
    }

    public class ParseException : java.lang.Exception
    {
        /// <summary>
        /// Java's constructor also takes an error offset, read by getErrorOffset; this stub keeps
        /// only the message.
        /// </summary>
        public ParseException(string s) : base(s) { }
    }
}
