/*
 * Holds the CSV format settings that CsvParser and CsvWriter share: UTF-8 text, CRLF line ends,
 * semicolon separators, and double quotes that wrap a field and are escaped by doubling. The char
 * and array forms exist for Split, TrimEnd and indexing calls.
 */
using System.Text;

namespace Minotec.BenchmarkUtility.Monitoring
{
    public sealed class CsvConstants
    {
        public static readonly Encoding Encoding = Encoding.UTF8;

        public const string Linefeed = "\r\n";
        public static readonly char[] LinefeedChars = Linefeed.ToCharArray();

        // The fields in the CSV can contain separator inside,
        // thus we need to escape it.
        public const string Quote = "\"";
        public static readonly char QuoteChar = Quote[0];

        /// <summary>
        /// Inside a quoted field a quote is written twice, so a"b is stored as "a""b".
        /// </summary>
        public const string QuoteEscaped = Quote + Quote;
        public static readonly string[] QuoteEscapedStrings = new[] { QuoteEscaped };

        public const string Separator = ";";
        public static readonly char SeparatorChar = Separator[0];
        public static readonly char[] SeparatorChars = Separator.ToCharArray();
    }
}
