/*
 * Reads semicolon-separated UTF-8 text into a new MonitoringData. Read takes the first line as
 * series key names and parses each one with SeriesKeyUtil.ParseByName. It then stores every later
 * line as one sample index, with column n going under the n-th key. Each line passes through
 * SplitLine, which trims line ends, splits on separators outside quotes and unquotes each piece
 * with RemoveQuotes. The line counter is used only in error messages.
 */
using System;
using System.IO;
using System.Linq;

namespace Minotec.BenchmarkUtility.Monitoring
{
    /// <summary>
    /// Parse Monitoring Data from a CSV stream
    /// </summary>
    public class CsvParser
    {
        public readonly MonitoringData Data;
        public readonly Stream Input;
        public readonly StreamReader Reader;

        private int lineNumber = 0;

        public CsvParser(Stream input)
        {
            this.Input = input;
            this.Data = new MonitoringData();
            this.Reader = new StreamReader(this.Input, CsvConstants.Encoding);
        }

        /// <summary>
        /// An empty piece returns null, so an empty column becomes a null sample. For a quoted
        /// piece the outer quotes are dropped and doubled quotes collapse: "a""b" becomes a""b,
        /// splits on the doubled quote into a and b, and is joined back as a"b. If a lone quote
        /// remains after splitting, or an unquoted piece contains a quote, ArgumentException is
        /// thrown.
        /// </summary>
        public static string RemoveQuotes(string piece, int lineNumber)
        {
            if ((piece == null) || (piece.Length == 0))
                return null;
            if (piece[0] == CsvConstants.QuoteChar)
            {
                if (piece[piece.Length - 1] != CsvConstants.QuoteChar)
                {
                    throw new ArgumentException("Ending quote missing on a column on line " + lineNumber);
                }
                piece = piece.Substring(1, piece.Length - 2);
                if (piece.Contains(CsvConstants.QuoteChar))
                {
                    string[] escapeSplit = piece.Split(CsvConstants.QuoteEscapedStrings, StringSplitOptions.None);
                    foreach (string it in escapeSplit)
                    {
                        if (it.Contains('"'))
                        {
                            throw new ArgumentException("Quote incorrectly quoted on a column on line " + lineNumber);
                        }
                    }

                    return string.Join("\"", escapeSplit);
                }
                return piece;
            }

            if (piece.Contains(CsvConstants.QuoteChar))
            {
                throw new ArgumentException("Data contains quotes but whole column entry is not quoted on line " + lineNumber);
            }
            return piece;
        }

		/// <summary>
		/// Splits a line to an array of strings
		/// </summary>
		/// <returns>Null if line==null, else an array, possibly zero length</returns>
		public static string[] SplitLine(string line, int lineNumber)
		{
			if (line == null)
				return null;
			// Also strips CR/LF from lines passed in directly rather than through ReadLine.
			line = line.TrimEnd(CsvConstants.LinefeedChars);

			if (line.Length == 0)
				return new string[] { };

			// Separators inside a quoted field belong to that field and do not split it.
			string[] split = SplitOutsideQuotes(line);
			// Every piece is unquoted with the current line number, so any error names the line it
			// came from.
			string[] escapeFixed = split.Select((piece) => RemoveQuotes(piece, lineNumber)).ToArray();
			return escapeFixed;
		}

		/// <summary>
		/// The in-quote flag flips at every quote character, so a doubled quote flips it twice and
		/// leaves it unchanged. Separators split only while outside quotes. Example: a;"b;c";d
		/// gives a, "b;c" and d, still quoted for RemoveQuotes. A trailing separator gives a final
		/// empty piece.
		/// </summary>
		private static string[] SplitOutsideQuotes(string line)
		{
			var pieces = new System.Collections.Generic.List<string>();
			bool inQuotes = false;
			int start = 0;
			for (int i = 0; i < line.Length; i++)
			{
				if (line[i] == CsvConstants.QuoteChar)
				{
					inQuotes = !inQuotes;
				}
				else if (!inQuotes && line[i] == CsvConstants.SeparatorChar)
				{
					pieces.Add(line.Substring(start, i - start));
					start = i + 1;
				}
			}
			pieces.Add(line.Substring(start));
			return pieces.ToArray();
		}

		public CsvParser Read()
        {
            string[] split = this.ReadAndSplitLine();
            if (split == null)
                return this;

            // Header column order fixes which key each later column is stored under.
            var seriesKeys = split.Select(keyName => SeriesKeyUtil.ParseByName(keyName)).ToList();

            int sampleIndex = 0;
            // Each data line is one sample index counted from 0. An empty line yields no columns
            // but still advances the index.
            for (split = this.ReadAndSplitLine(); split != null; split = this.ReadAndSplitLine())
            {
                if (split != null)
                {
                    // A line with fewer columns leaves the remaining series without a value at
                    // this index; AddSample pads with null when a later index arrives.
                    for (int column = 0; column < split.Length; column++)
                    {
                        var key = seriesKeys[column];
                        var sample = split[column];

                        this.Data.AddSample(sampleIndex, key, sample);
                    }
                }

                sampleIndex++;
            }
            return this;
        }

        private string[] ReadAndSplitLine()
        {
            string line = this.ReadLine();
            if (line == null)
                return null;
            return SplitLine(line, this.lineNumber);
        }

        private string ReadLine()
        {
            this.lineNumber++;
            string result = this.Reader.ReadLine();
            return result;
        }
    }
}
