/*
 * Holds one monitoring series as strings in sample-index order, together with its key. Name,
 * sampling info, unit and variable type are all read through that key.
 */
using System.Collections.Generic;
using System.Globalization;

namespace Minotec.BenchmarkUtility.Monitoring
{
    public class Series
    {
        public readonly ISeriesKey Key;
        public readonly List<string> Samples = new List<string>(4096);

        public Series(ISeriesKey key)
        {
            this.Key = key;
        }

        public int Count { get { return Samples.Count; } }
        public string Name { get { return Key.Name; } }
        public SamplingInfo SamplingInfo { get { return Key.SamplingInfo; } }
        public UnitType SeriesUnit { get { return Key.SeriesUnit; } }
        public VariableType VariableType { get { return Key.VariableType; } }

        /// <summary>
        /// Missing or empty samples give null. Other text is parsed with the invariant culture, so
        /// "3400.5" gives 3400.5.
        /// </summary>
        public double? GetDoubleValue(int sampleIndex)
        {
            string strVal = GetValue(sampleIndex);
            if (strVal != null && strVal.Length > 0)
            {
                return double.Parse(strVal, CultureInfo.InvariantCulture);
            }
            return null;
        }

        /// <summary>
        /// Indices past the end give null, but a negative index reaches the list indexer and
        /// throws.
        /// </summary>
        public string GetValue(int sampleIndex)
        {
            if (Samples.Count > sampleIndex)
            {
                return Samples[sampleIndex];
            }
            return null;
        }
    }
}
