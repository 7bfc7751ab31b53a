/*
 * Formats numeric results as invariant-culture strings and parses strings or XML element text back
 * into double or long. The nullable overloads return null when parsing fails, and the others fall
 * back to a default the caller supplies.
 */
using System.Globalization;
using System.Xml.Linq;

namespace Minotec.BenchmarkUtility
{
    public class ResultValueConversion
    {
		// use these helpers when serializing results with formats defined for Explorer
        public static string FormatStandardResult(double value)
        {
            // F5 always writes five decimals with a dot separator, so 2.5 becomes "2.50000" on any
            // machine.
            return value.ToString("F5", CultureInfo.InvariantCulture);
        }

        public static string FormatStandardResult(long value)
        {
            return value.ToString("D", CultureInfo.InvariantCulture);
        }

        public static double? ParseToDouble(string str)
        {
            double value;
            // Float plus AllowThousands accepts signs, exponents and comma group separators:
            // "1,234.5" gives 1234.5 and "1.5e3" gives 1500. Null or unparsable text yields null.
            if (double.TryParse(str, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out value))
            {
                return value;
            }

            return null;
        }

        public static double ParseToDouble(string str, double defaultValue)
        {
            double? result = ParseToDouble(str);
            return (result == null) ? defaultValue : result.Value;
        }

        public static double ParseToDouble(XElement element, double defaultValue)
        {
            // A missing element gives the default instead of throwing.
            if (element != null)
            {
                return ParseToDouble(element.Value, defaultValue);
            }
            return defaultValue;
        }

        public static long? ParseToLong(string str)
        {
            long value;
            // This overload uses integer style and the current culture, so decimals, exponents or
            // group separators make it return null.
            if (long.TryParse(str, out value))
            {
                return value;
            }

            return null;
        }

        public static long ParseToLong(string str, long defaultValue)
        {
            long? result = ParseToLong(str);
            return (result == null) ? defaultValue : result.Value;
        }

    }
}
