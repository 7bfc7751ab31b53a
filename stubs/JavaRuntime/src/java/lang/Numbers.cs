// Stand-in for java.lang's boxed numbers (Number, Integer, Long, Double, Float, Boolean): value objects with
// Java's hash codes, parsing rules and number-to-text forms.
using System.Globalization;

namespace java.lang
{
    public abstract class Number : Object
    {
        public abstract int intValue();

        public abstract long longValue();

        public abstract double doubleValue();

        public virtual float floatValue()
        {
            return (float)doubleValue();
        }
    }

    public sealed class Integer : Number, global::System.IComparable
    {
        int global::System.IComparable.CompareTo(object other)
        {
            return value.CompareTo(((Integer)other).value);
        }

        private readonly int value;

        public Integer(int value)
        {
            this.value = value;
        }

        public static readonly Class TYPE = Class.forType(typeof(int));

        public Integer(string s)
            : this(parseInt(s))
        {
        }

        public static Integer valueOf(int i)
        {
            return new Integer(i);
        }

        /// <summary>Java's Integer.parseInt: an optional sign and decimal digits only, within int range.</summary>
        public static int parseInt(string s)
        {
            long v = JavaNumberText.parseDecimal(s, int.MinValue, int.MaxValue);
            return (int)v;
        }

        public static string toString(int i)
        {
            return i.ToString(CultureInfo.InvariantCulture);
        }

        public static string toHexString(int i)
        {
            return ((uint)i).ToString("x", CultureInfo.InvariantCulture);
        }

        public override int intValue() { return value; }

        public override long longValue() { return value; }

        public override double doubleValue() { return value; }

        public override int hashCode() { return value; }

        public override bool equals(object obj)
        {
            return obj is Integer other && other.value == value;
        }

        public override string toString()
        {
            return toString(value);
        }
    }

    public sealed class Long : Number, Comparable, global::System.IComparable
    {
        int global::System.IComparable.CompareTo(object other)
        {
            return compareTo(other);
        }

        private readonly long value;

        public Long(long value)
        {
            this.value = value;
        }

        /// <summary>Java's Long.parseLong: an optional sign and decimal digits only, within long range.</summary>
        public static long parseLong(string s)
        {
            return JavaNumberText.parseDecimal(s, long.MinValue, long.MaxValue);
        }

        public static Long valueOf(long l)
        {
            return new Long(l);
        }

        public static string toString(long l)
        {
            return l.ToString(CultureInfo.InvariantCulture);
        }

        public override int intValue() { return (int)value; }

        public override long longValue() { return value; }

        public override double doubleValue() { return value; }

        public override int hashCode()
        {
            return (int)(value ^ (long)((ulong)value >> 32));
        }

        public override bool equals(object obj)
        {
            return obj is Long other && other.value == value;
        }

        public int compareTo(object other)
        {
            long o = ((Long)other).value;
            return value < o ? -1 : (value == o ? 0 : 1);
        }

        public override string toString()
        {
            return toString(value);
        }
    }

    public sealed class Double : Number, global::System.IComparable
    {
        int global::System.IComparable.CompareTo(object other)
        {
            return compare(value, ((Double)other).value);
        }

        private readonly double value;

        public Double(double value)
        {
            this.value = value;
        }

        public static readonly Class TYPE = Class.forType(typeof(double));

        public const double NaN = double.NaN;

        public Double(string s)
            : this(parseDouble(s))
        {
        }

        public static Double valueOf(double d)
        {
            return new Double(d);
        }

        public static Double valueOf(string s)
        {
            return new Double(parseDouble(s));
        }

        /// <summary>Java's Double.parseDouble: decimal or exponent text, NaN and Infinity, surrounding whitespace allowed.</summary>
        public static double parseDouble(string s)
        {
            return JavaNumberText.parseFloating(s);
        }

        public static bool isInfinite(double v)
        {
            return double.IsInfinity(v);
        }

        /// <summary>Java's Double.compare: -0.0 below 0.0, NaN above everything and equal to itself.</summary>
        public static int compare(double d1, double d2)
        {
            if (d1 < d2)
                return -1;
            if (d1 > d2)
                return 1;
            long a = doubleToLongBits(d1), b = doubleToLongBits(d2);
            return a == b ? 0 : (a < b ? -1 : 1);
        }

        public static bool isNaN(double v)
        {
            return double.IsNaN(v);
        }

        public static long doubleToLongBits(double value)
        {
            if (double.IsNaN(value))
                return 0x7ff8000000000000L;
            return global::System.BitConverter.DoubleToInt64Bits(value);
        }

        /// <summary>Java's Double.toString: "1.0", "0.001", "1.0E7", "1.5E-4", "NaN", "Infinity".</summary>
        public static string toString(double d)
        {
            return JavaNumberText.floatingToString(d, d.ToString("R", CultureInfo.InvariantCulture));
        }

        public override int intValue() { return IKVM.Runtime.ByteCodeHelper.d2i(value); }

        public override long longValue() { return IKVM.Runtime.ByteCodeHelper.d2l(value); }

        public override double doubleValue() { return value; }

        public override int hashCode()
        {
            long bits = doubleToLongBits(value);
            return (int)(bits ^ (long)((ulong)bits >> 32));
        }

        public override bool equals(object obj)
        {
            return obj is Double other && doubleToLongBits(other.value) == doubleToLongBits(value);
        }

        public override string toString()
        {
            return toString(value);
        }
    }

    public sealed class Float : Number, global::System.IComparable
    {
        int global::System.IComparable.CompareTo(object other)
        {
            return Double.compare(value, ((Float)other).value);
        }

        private readonly float value;

        public Float(float value)
        {
            this.value = value;
        }

        public static readonly Class TYPE = Class.forType(typeof(float));

        public static float parseFloat(string s)
        {
            return (float)JavaNumberText.parseFloating(s);
        }

        public static Float valueOf(float f)
        {
            return new Float(f);
        }

        public static string toString(float f)
        {
            return JavaNumberText.floatingToString(f, f.ToString("R", CultureInfo.InvariantCulture));
        }

        public override int intValue() { return IKVM.Runtime.ByteCodeHelper.f2i(value); }

        public override long longValue() { return IKVM.Runtime.ByteCodeHelper.d2l(value); }

        public override double doubleValue() { return value; }

        public override float floatValue() { return value; }

        public override int hashCode()
        {
            return float.IsNaN(value) ? 0x7fc00000 : global::System.BitConverter.ToInt32(global::System.BitConverter.GetBytes(value), 0);
        }

        public override bool equals(object obj)
        {
            return obj is Float other && other.hashCode() == hashCode();
        }

        public override string toString()
        {
            return toString(value);
        }
    }

    public sealed class Boolean : Object
    {
        public static readonly Boolean TRUE = new Boolean(true);

        public static readonly Boolean FALSE = new Boolean(false);

        private readonly bool value;

        public Boolean(bool value)
        {
            this.value = value;
        }

        public static string toString(bool b)
        {
            return b ? "true" : "false";
        }

        /// <summary>True only for "true" in any case.</summary>
        public static bool parseBoolean(string s)
        {
            return s != null && s.Equals("true", global::System.StringComparison.OrdinalIgnoreCase);
        }

        public static Boolean valueOf(bool b)
        {
            return b ? TRUE : FALSE;
        }

        public bool booleanValue()
        {
            return value;
        }

        public override int hashCode()
        {
            return value ? 1231 : 1237;
        }

        public override bool equals(object obj)
        {
            return obj is Boolean other && other.value == value;
        }

        public override string toString()
        {
            return value ? "true" : "false";
        }
    }

    internal static class JavaNumberText
    {
        internal static long parseDecimal(string s, long min, long max)
        {
            if (s == null)
                throw new NumberFormatException("null");
            int i = 0;
            bool negative = false;
            if (s.Length > 0 && (s[0] == '-' || s[0] == '+'))
            {
                negative = s[0] == '-';
                i = 1;
            }
            if (i >= s.Length)
                throw NumberFormatException.forInputString(s);
            decimal v = 0;
            for (; i < s.Length; i++)
            {
                char c = s[i];
                if (c < '0' || c > '9')
                    throw NumberFormatException.forInputString(s);
                v = v * 10 + (c - '0');
                if (v > (decimal)max + 1)
                    throw NumberFormatException.forInputString(s);
            }
            if (negative)
                v = -v;
            if (v < min || v > max)
                throw NumberFormatException.forInputString(s);
            return (long)v;
        }

        internal static double parseFloating(string s)
        {
            if (s == null)
                throw new NullPointerException();
            string t = s.Trim(' ', '\t', '\n', '\r', '\f', '\0');
            switch (t.TrimStart('+'))
            {
                case "NaN": return double.NaN;
                case "Infinity": return t.StartsWith("-") ? double.NegativeInfinity : double.PositiveInfinity;
                case "-Infinity": return double.NegativeInfinity;
            }
            if (t.EndsWith("d") || t.EndsWith("D") || t.EndsWith("f") || t.EndsWith("F"))
                t = t.Substring(0, t.Length - 1);
            if (t.Length == 0 || !global::System.Text.RegularExpressions.Regex.IsMatch(t, "^[+-]?(\\d+\\.?\\d*|\\.\\d+)([eE][+-]?\\d+)?$"))
                throw new NumberFormatException(t.Length == 0 ? "empty String" : "For input string: \"" + s + "\"");
            return double.Parse(t, NumberStyles.Float, CultureInfo.InvariantCulture);
        }

        /// <summary>Turns .NET's shortest round-trip text into Java's Double/Float.toString form.</summary>
        internal static string floatingToString(double d, string roundTrip)
        {
            if (double.IsNaN(d))
                return "NaN";
            if (double.IsPositiveInfinity(d))
                return "Infinity";
            if (double.IsNegativeInfinity(d))
                return "-Infinity";
            if (d == 0)
                return global::System.BitConverter.DoubleToInt64Bits(d) < 0 ? "-0.0" : "0.0";
            string s = roundTrip;
            bool negative = s.StartsWith("-");
            if (negative)
                s = s.Substring(1);
            int exponent = 0;
            int e = s.IndexOfAny(new[] { 'E', 'e' });
            if (e >= 0)
            {
                exponent = int.Parse(s.Substring(e + 1), CultureInfo.InvariantCulture);
                s = s.Substring(0, e);
            }
            int point = s.IndexOf('.');
            string digits = point >= 0 ? s.Remove(point, 1) : s;
            int intLength = point >= 0 ? point : s.Length;
            // value = 0.digits * 10^(intLength + exponent) once leading zeros are dropped
            int leading = 0;
            while (leading < digits.Length - 1 && digits[leading] == '0')
                leading++;
            digits = digits.Substring(leading).TrimEnd('0');
            if (digits.Length == 0)
                digits = "0";
            int decimalExponent = intLength + exponent - leading;
            double abs = global::System.Math.Abs(d);
            string text;
            if (abs >= 1e-3 && abs < 1e7)
            {
                if (decimalExponent <= 0)
                    text = "0." + new string('0', -decimalExponent) + digits;
                else if (decimalExponent >= digits.Length)
                    text = digits + new string('0', decimalExponent - digits.Length) + ".0";
                else
                    text = digits.Substring(0, decimalExponent) + "." + digits.Substring(decimalExponent);
            }
            else
            {
                string fraction = digits.Length > 1 ? digits.Substring(1) : "0";
                text = digits[0] + "." + fraction + "E" + (decimalExponent - 1).ToString(CultureInfo.InvariantCulture);
            }
            return negative ? "-" + text : text;
        }
    }
}
