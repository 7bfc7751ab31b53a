// Stand-in for java.text's NumberFormat/DecimalFormat (grouping, fraction digits, rounding mode) and
// DateFormat, and java.math.RoundingMode.
using System;
using System.Globalization;
using System.Text;

namespace java.math
{
    public enum RoundingMode
    {
        UP,
        DOWN,
        CEILING,
        FLOOR,
        HALF_UP,
        HALF_EVEN,
    }
}

namespace java.text
{
    public class DecimalFormatSymbols : java.lang.Object
    {
        internal char groupingSeparator = ',';

        internal char decimalSeparator = '.';

        private DecimalFormatSymbols()
        {
        }

        public static DecimalFormatSymbols getInstance()
        {
            NumberFormatInfo info = CultureInfo.CurrentCulture.NumberFormat;
            return new DecimalFormatSymbols
            {
                groupingSeparator = info.NumberGroupSeparator.Length > 0 ? info.NumberGroupSeparator[0] : ',',
                decimalSeparator = info.NumberDecimalSeparator.Length > 0 ? info.NumberDecimalSeparator[0] : '.',
            };
        }

        internal static DecimalFormatSymbols root()
        {
            return new DecimalFormatSymbols();
        }

        public virtual void setGroupingSeparator(char c)
        {
            groupingSeparator = c;
        }

        public virtual void setDecimalSeparator(char c)
        {
            decimalSeparator = c;
        }
    }

    public abstract class NumberFormat : java.lang.Object
    {
        internal bool groupingUsed = true;

        internal int minimumFractionDigits;

        internal int maximumFractionDigits = 3;

        internal int minimumIntegerDigits = 1;

        internal java.math.RoundingMode roundingMode = java.math.RoundingMode.HALF_EVEN;

        public static NumberFormat getNumberInstance(java.util.Locale locale)
        {
            NumberFormatInfo info = locale.toCultureInfo().NumberFormat;
            var symbols = DecimalFormatSymbols.root();
            symbols.setGroupingSeparator(info.NumberGroupSeparator.Length > 0 ? info.NumberGroupSeparator[0] : ',');
            symbols.setDecimalSeparator(info.NumberDecimalSeparator.Length > 0 ? info.NumberDecimalSeparator[0] : '.');
            // Java takes the whole pattern from the locale's data; this stub always uses
            // "#,##0.###" and takes only the grouping and decimal characters from the culture.
            return new DecimalFormat("#,##0.###", symbols);
        }

        public virtual void setGroupingUsed(bool newValue) { groupingUsed = newValue; }

        public virtual void setMinimumFractionDigits(int newValue)
        {
            minimumFractionDigits = Math.Max(0, newValue);
            if (maximumFractionDigits < minimumFractionDigits)
                maximumFractionDigits = minimumFractionDigits;
        }

        public virtual void setMaximumFractionDigits(int newValue)
        {
            maximumFractionDigits = Math.Max(0, newValue);
            if (minimumFractionDigits > maximumFractionDigits)
                minimumFractionDigits = maximumFractionDigits;
        }

        public virtual void setMinimumIntegerDigits(int newValue) { minimumIntegerDigits = Math.Max(0, newValue); }

        public virtual void setRoundingMode(java.math.RoundingMode mode) { roundingMode = mode; }

        public abstract string format(double number);
    }

    /// <summary>
    /// Formats numbers by a pattern's grouping (",") and the digit counts set on it, rounding the exact decimal
    /// value in the chosen mode (Java's default: HALF_EVEN).
    /// </summary>
    public class DecimalFormat : NumberFormat
    {
        private readonly DecimalFormatSymbols symbols;

        private readonly int groupingSize;

        public DecimalFormat(string pattern, DecimalFormatSymbols symbols)
        {
            this.symbols = symbols;
            // Java rejects malformed patterns and handles prefixes, suffixes, ';', '%' and
            // exponents; this stub only splits at '.' and counts characters, so any character but
            // '#' or ',' in the integer part counts as a required digit.
            string integerPart = pattern.Split('.')[0];
            int comma = integerPart.LastIndexOf(',');
            groupingUsed = comma >= 0;
            groupingSize = comma >= 0 ? integerPart.Length - comma - 1 : 3;
            string fraction = pattern.Contains(".") ? pattern.Substring(pattern.IndexOf('.') + 1) : "";
            minimumFractionDigits = fraction.Replace("#", "").Length;
            maximumFractionDigits = fraction.Length;
            minimumIntegerDigits = integerPart.Replace("#", "").Replace(",", "").Length;
        }

        public override string format(double number)
        {
            if (double.IsNaN(number))
                return "NaN";
            if (double.IsInfinity(number))
                return number > 0 ? "\u221E" : "-\u221E";
            decimal value;
            try
            {
                // This rounds the shortest round-trip decimal of the double, where Java rounds its
                // exact binary value: 1.005 to two places with HALF_UP gives 1.01 here but 1 in
                // Java.
                value = decimal.Parse(number.ToString("R", CultureInfo.InvariantCulture), NumberStyles.Float, CultureInfo.InvariantCulture);
            }
            catch (OverflowException)
            {
                return number.ToString("F0", CultureInfo.InvariantCulture);
            }
            value = round(value, Math.Min(maximumFractionDigits, 28));
            bool negative = value < 0;
            string digits = Math.Abs(value).ToString("F" + Math.Min(maximumFractionDigits, 28), CultureInfo.InvariantCulture);
            string intPart = digits.Split('.')[0];
            string fracPart = digits.Contains(".") ? digits.Substring(digits.IndexOf('.') + 1) : "";
            while (fracPart.Length > minimumFractionDigits && fracPart.EndsWith("0", StringComparison.Ordinal))
                fracPart = fracPart.Substring(0, fracPart.Length - 1);
            intPart = intPart.TrimStart('0');
            while (intPart.Length < minimumIntegerDigits)
                intPart = "0" + intPart;
            var sb = new StringBuilder();
            for (int i = 0; i < intPart.Length; i++)
            {
                if (groupingUsed && groupingSize > 0 && i > 0 && (intPart.Length - i) % groupingSize == 0)
                    sb.Append(symbols.groupingSeparator);
                sb.Append(intPart[i]);
            }
            if (fracPart.Length > 0)
                sb.Append(symbols.decimalSeparator).Append(fracPart);
            string result = sb.ToString();
            if (result.Length == 0)
                result = "0";
            // Java keeps the sign of a negative value that rounds to zero, printing "-0" for
            // -0.0001 with "#,##0.###"; this stub drops it.
            return negative && result.Trim('0', symbols.decimalSeparator, symbols.groupingSeparator).Length > 0 ? "-" + result : result;
        }

        private decimal round(decimal value, int digits)
        {
            switch (roundingMode)
            {
                case java.math.RoundingMode.HALF_UP: return Math.Round(value, digits, MidpointRounding.AwayFromZero);
                case java.math.RoundingMode.HALF_EVEN: return Math.Round(value, digits, MidpointRounding.ToEven);
                default:
                    decimal scale = (decimal)Math.Pow(10, digits);
                    switch (roundingMode)
                    {
                        case java.math.RoundingMode.DOWN: return decimal.Truncate(value * scale) / scale;
                        case java.math.RoundingMode.FLOOR: return decimal.Floor(value * scale) / scale;
                        case java.math.RoundingMode.CEILING: return decimal.Ceiling(value * scale) / scale;
                        case java.math.RoundingMode.UP:
                            decimal t = decimal.Truncate(value * scale);
                            return (t == value * scale ? t : t + Math.Sign(value)) / scale;
                        default: return Math.Round(value, digits, MidpointRounding.ToEven);
                    }
            }
        }
    }

    public abstract class DateFormat : java.lang.Object
    {
        public abstract string format(java.util.Date date);
    }
}
