using System;
using System.IO;
using System.Linq;

namespace Minotec.BenchmarkUtility.Monitoring
{
    /// <summary>
    /// Writes CSV to a stream
    /// </summary>
    public class CsvWriter
    {
        public readonly MonitoringData Data;
        public readonly Stream Output;

        /// <summary>
        /// Initiates the object state. Remember to call <see cref="Write"/> to write Data to the Output.
        /// </summary>
        /// <param name="output">Write here</param>
        ///<param name="data">Monitoring Data to write</param>
        public CsvWriter(Stream output, MonitoringData data)
        {
            this.Output = output;
            this.Data = data;
        }

        public static string AddQuotes(string input)
        {
            // Header keys are always quoted; data values are quoted only when needed.
            if (input.Contains('"'))
            {
                input = EscapeDoubleQuotes(input);
            }
            return CsvConstants.Quote + input + CsvConstants.Quote;
        }

        /// <summary>
        /// Quotes and escapes quotes only when needed
        /// </summary>
        /// <param name="input">May be null</param>
        /// <returns>Escaped and quoted if escaping is needed, else unchanged</returns>
        public static string AddQuotesIfNeeded(string input)
        {
            // Null samples are written as empty fields, which the parser reads back as null.
            if (input == null) return String.Empty;
            if (input.Contains('"') || input.Contains(';'))
            {
                var escaped = EscapeDoubleQuotes(input);
                var quoted = CsvConstants.Quote + escaped + CsvConstants.Quote;
                return quoted;
            }

            // No escaping & quoting needed
            return input;
        }

        /// <summary>
        /// Returns the count up to the last non-empty value so trailing empty fields are dropped,
        /// with at least 1. For example, [a,"",b,"",""] gives 3, and all-empty gives 1, so the line
        /// is written as a single empty field.
        /// </summary>
        public static int CountIncludingAllNonEmpty(string[] values)
        {
            for (int i = values.Length; i > 0; i--)
            {
                var index = i - 1;
                var it = values[index];
                if (it != null && it.Length > 0)
                    return i;
            }
            return 1;
        }

        public static string EscapeDoubleQuotes(string input)
        {
            return input.Replace(CsvConstants.Quote, CsvConstants.QuoteEscaped);
        }

        /// <summary>
        /// The header and rows both rely on the dictionary's enumeration order, and it must stay
        /// unchanged between them.
        /// </summary>
        public void Write()
        {
            // This runs before anything is written, so an unstable key aborts the write without
            // partial output.
            this.KeySanityCheck();

            // First line: keys
            var firstLine = string.Join(CsvConstants.Separator, this.Data.MonitoringSeries.Values.Select(it => AddQuotes(it.Key.Name))) + CsvConstants.Linefeed;
            this.Write(firstLine);

            // Each key matches to a column
            // -> We can find the maximum sample size of each series
            var asCollection = this.Data.MonitoringSeries.Values;
            // Series may have different lengths; shorter ones write empty fields.
            int sampleCount = asCollection.Any() ? asCollection.Max(series => series.Samples.Count) : 0;

            for (int sampleIndex = 0; sampleIndex < sampleCount; sampleIndex++)
            {
                var it = this.Data.MonitoringSeries.Values.Select(series => AddQuotesIfNeeded(series.GetValue(sampleIndex))).ToArray();
                var line = String.Join(CsvConstants.Separator, it, 0, CountIncludingAllNonEmpty(it)) + CsvConstants.Linefeed;
                this.Write(line);
            }
        }

        /// <summary>
        /// Every key's Name must parse back to an equal key, otherwise a file written now could not
        /// be read back into the same series.
        /// </summary>
        private void KeySanityCheck()
        {
            foreach (var it in Data.MonitoringSeries.Values)
            {
                var twiceParsedKey = SeriesKeyUtil.ParseByName(it.Key.Name);
                if (twiceParsedKey == null || !twiceParsedKey.Equals(it.Key))
                {
                    var message = string.Format("MonitoringData contains key that does not have stable serialization:  {0} {1} {2}", it.Key, it.Key.Name, twiceParsedKey == null ? null : twiceParsedKey.Name);
                    throw new ArgumentException(message);
                }
            }
        }
        
        private void Write(string data)
        {
            byte[] chars = CsvConstants.Encoding.GetBytes(data);
            // Actually write only as many characters as was has been put in
            this.Output.Write(chars, 0, chars.Length);
        }
    }
}
