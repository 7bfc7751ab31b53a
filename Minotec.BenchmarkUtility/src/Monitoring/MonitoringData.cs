using System;
using System.Collections.Generic;
using System.Linq;

namespace Minotec.BenchmarkUtility.Monitoring
{
    /// <summary>
    /// Raw monitoring data, can be collect from monitoring apps that use the monitoring SDK and can be serialized and saved locally.
    /// See <see cref="Series"/> and <see cref="UiDataBuilder"/> for further processing data for user interfaces.
    /// </summary>
    public class MonitoringData
    {
        private Dictionary<ISeriesKey, Series> monitoringSeries = new Dictionary<ISeriesKey, Series>();
        public Dictionary<ISeriesKey, Series> MonitoringSeries
        {
            get { return this.monitoringSeries; }
        }

        public int SampleCount
        {
            get
            {
                // Max throws InvalidOperationException when there are no series.
                int maxSampleCount = this.MonitoringSeries.Values.Max(set => set.Samples.Count);
                return maxSampleCount;
            }
        }


        /// <summary>
        /// Each index may be filled only once per series; gaps before sampleIndex are padded with
        /// nulls.
        /// </summary>
        public void AddSample(int sampleIndex, ISeriesKey seriesKey, string sample)
        {
            if (!this.MonitoringSeries.ContainsKey(seriesKey))
            {
                this.MonitoringSeries[seriesKey] = new Series(seriesKey);
            }
            // A slot holding null counts as empty and is filled in place.
            if (this.MonitoringSeries[seriesKey].Samples.Count > sampleIndex
                && this.MonitoringSeries[seriesKey].Samples[sampleIndex] != null)
            {
                throw new ArgumentException("Sample already stored " + seriesKey.Name + " " + sampleIndex);
            }

            List<string> list = this.MonitoringSeries[seriesKey].Samples;

            // Grow list of samples to contain up to sampleIndex.
            for (int i = list.Count; i < sampleIndex; i++)
            {
                list.Add(null);
            }

            // A smaller index fills its empty slot in place; otherwise the sample is appended at
            // sampleIndex.
            if (sampleIndex < list.Count)
            {
                list[sampleIndex] = sample;
            }
            else
            {
                list.Add(sample);
            }
        }
    }
}
