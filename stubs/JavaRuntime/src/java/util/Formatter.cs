// Stand-in for java.util.Formatter, the engine behind String.format: %[index$][flags][width][.precision]conversion
// with the conversions s, S, d, x, X, f, e, b, c, n and %.
using System;
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;

namespace java.util
{
    public sealed class Formatter : java.lang.Object
    {
        private static readonly Regex spec = new Regex(@"%(\d+\$)?([-#+ 0,(<]*)?(\d+)?(\.\d+)?([a-zA-Z%])");

        private Formatter()
        {
        }

        public static string format(Locale locale, string format, object[] args)
        {
            if (format == null)
                throw new java.lang.NullPointerException();
            CultureInfo culture = (locale ?? Locale.ROOT).toCultureInfo();
            var sb = new StringBuilder();
            int ordinary = 0;
            int last = 0;
            int pos = 0;
            while (pos < format.Length)
            {
                int percent = format.IndexOf('%', pos);
                if (percent < 0)
                {
                    sb.Append(format, pos, format.Length - pos);
                    break;
                }
                sb.Append(format, pos, percent - pos);
                Match m = spec.Match(format, percent);
                if (!m.Success || m.Index != percent)
                    throw new IllegalFormatException("Unknown format conversion in '" + format.Substring(percent) + "'");
                pos = percent + m.Length;
                string flags = m.Groups[2].Value;
                int width = m.Groups[3].Success ? int.Parse(m.Groups[3].Value, CultureInfo.InvariantCulture) : -1;
                int precision = m.Groups[4].Success ? int.Parse(m.Groups[4].Value.Substring(1), CultureInfo.InvariantCulture) : -1;
                char conversion = m.Groups[5].Value[0];
                if (conversion == 'n')
                {
                    sb.Append(Environment.NewLine);
                    continue;
                }
                if (conversion == '%')
                {
                    sb.Append(pad("%", width, flags));
                    continue;
                }
                int index;
                // Java throws MissingFormatArgumentException when the first specifier uses "<".
                // Here last starts at 0, so the first argument is used instead.
                if (m.Groups[1].Success)
                    index = int.Parse(m.Groups[1].Value.TrimEnd('$'), CultureInfo.InvariantCulture) - 1;
                else if (flags.Contains("<"))
                    index = last;
                else
                    index = ordinary++;
                if (args == null || index < 0 || index >= args.Length)
                    throw new IllegalFormatException("Format specifier '" + m.Value + "' has no argument");
                last = index;
                sb.Append(pad(convert(args[index], conversion, flags, precision, culture), width, flags));
            }
            return sb.ToString();
        }

        private static string convert(object arg, char conversion, string flags, int precision, CultureInfo culture)
        {
            switch (conversion)
            {
                case 's':
                case 'S':
                    {
                        string s = java.lang.String.valueOf(arg);
                        if (precision >= 0 && precision < s.Length)
                            s = s.Substring(0, precision);
                        return conversion == 'S' ? s.ToUpperInvariant() : s;
                    }
                case 'b':
                case 'B':
                    {
                        string s = arg == null ? "false" : (arg is bool b ? (b ? "true" : "false") : (arg is java.lang.Boolean jb ? jb.toString() : "true"));
                        return conversion == 'B' ? s.ToUpperInvariant() : s;
                    }
                case 'c':
                    return arg == null ? "null" : Convert.ToChar(arg, CultureInfo.InvariantCulture).ToString();
                case 'd':
                    {
                        if (arg == null)
                            return "null";
                        long v = integral(arg, conversion);
                        string s = flags.Contains(",") ? v.ToString("#,0", culture) : v.ToString(CultureInfo.InvariantCulture);
                        if (v >= 0 && flags.Contains("+"))
                            s = "+" + s;
                        else if (v >= 0 && flags.Contains(" "))
                            s = " " + s;
                        return s;
                    }
                case 'x':
                case 'X':
                    {
                        if (arg == null)
                            return "null";
                        long v = integral(arg, conversion);
                        // Java prints a negative byte or short in its own width (-1 as a byte
                        // gives "ff") and adds "0x" for the "#" flag. This stub widens byte and
                        // short to 64 bits, giving "ffffffffffffffff", and ignores "#".
                        string s = (arg is int || arg is java.lang.Integer) ? ((uint)v).ToString("x", CultureInfo.InvariantCulture) : ((ulong)v).ToString("x", CultureInfo.InvariantCulture);
                        return conversion == 'X' ? s.ToUpperInvariant() : s;
                    }
                case 'f':
                case 'e':
                case 'E':
                    {
                        if (arg == null)
                            return "null";
                        double v = floating(arg, conversion);
                        if (double.IsNaN(v))
                            return "NaN";
                        if (double.IsInfinity(v))
                            return v > 0 ? "Infinity" : "-Infinity";
                        int digits = precision < 0 ? 6 : precision;
                        string s;
                        if (conversion == 'f')
                            s = v.ToString((flags.Contains(",") ? "#,0." : "0.") + new string('0', digits), culture).TrimEnd(digits == 0 ? '.' : '\0');
                        else
                            s = v.ToString((digits == 0 ? "0" : "0." + new string('0', digits)) + "e+00", culture);
                        if (conversion == 'E')
                            s = s.ToUpperInvariant();
                        if (v >= 0 && flags.Contains("+"))
                            s = "+" + s;
                        return s;
                    }
                default:
                    // Java also accepts the conversions o, h, g and a, and the t/T date and time
                    // forms. This stub throws for all of them.
                    throw new IllegalFormatException("Conversion = '" + conversion + "'");
            }
        }

        private static long integral(object arg, char conversion)
        {
            switch (arg)
            {
                case int i: return i;
                case long l: return l;
                case short s: return s;
                case byte b: return (sbyte)b;
                case sbyte sb: return sb;
                case java.lang.Integer ji: return ji.intValue();
                case java.lang.Long jl: return jl.longValue();
                default:
                    throw new IllegalFormatException(conversion + " != " + arg.GetType().FullName);
            }
        }

        private static double floating(object arg, char conversion)
        {
            switch (arg)
            {
                case double d: return d;
                case float f: return f;
                case java.lang.Double jd: return jd.doubleValue();
                case java.lang.Float jf: return jf.doubleValue();
                default:
                    throw new IllegalFormatException(conversion + " != " + arg.GetType().FullName);
            }
        }

        private static string pad(string s, int width, string flags)
        {
            if (width <= s.Length)
                return s;
            // Java throws MissingFormatWidthException for "-" or "0" without a width, and it wraps
            // negative numbers in parentheses for the "(" flag. This stub silently ignores all
            // three.
            if (flags.Contains("-"))
                return s.PadRight(width);
            if (flags.Contains("0"))
            {
                int sign = s.Length > 0 && (s[0] == '-' || s[0] == '+') ? 1 : 0;
                return s.Substring(0, sign) + new string('0', width - s.Length) + s.Substring(sign);
            }
            return s.PadLeft(width);
        }
    }

    public class IllegalFormatException : java.lang.IllegalArgumentException
    {
        public IllegalFormatException(string message) : base(message) { }
    }
}
