/*
 * Fills a shared MonitoringData with numbered samples while holding a lock on that object.
 * BeginNewSample opens the next sample index and stores its elapsed run time. AddCsvData then
 * decodes UTF-8 "key;value" lines into that sample, or into an earlier one, and AddEvent opens a
 * sample of its own for each event. Any index above the current one is rejected, so BeginNewSample
 * must come first.
 */
using System;
using System.Text;
using System.Globalization;
using Minotec.BenchmarkUtility.Monitoring;

namespace Minotec.BenchmarkUtility.Monitoring
{
    public class MonitoringDataManager
    {
        private readonly MonitoringData data;
        /// <summary>
        /// Set only when sample 0 begins; every run time after that is measured from here.
        /// </summary>
        private DateTime startTime;
        /// <summary>
        /// Starts at -1, meaning no sample has begun, so the first BeginNewSample yields 0.
        /// </summary>
        private int sampleIndex = -1;

        public MonitoringDataManager(MonitoringData data)
        {
            this.data = data;
        }

        /// <summary>
        /// Blank lines are skipped. A line with no ';' or with more than one ';' throws
        /// ArgumentException, and any samples added from earlier lines of the same buffer stay
        /// stored.
        /// </summary>
        public void AddCsvData(SamplingInfo samplingInfo, int sampleIndex, byte[] csvDataBytes)
        {
            lock (data)
            {
                var csvData = Encoding.UTF8.GetString(csvDataBytes);
                foreach (string line in csvData.Split('\n'))
                {
                    var columns = SplitLineToColumns(line);
                    if (columns.Length == 0)
                    {
                        continue;
                    }
                    if (columns.Length != 2)
                    {
                        throw new ArgumentException("Unexpected monitoring data from SystemInfo: " + line);
                    }
                    string keyStr = columns[0];
                    string valueStr = columns[1];
                    // The same key text can map to a different series depending on samplingInfo.
                    ISeriesKey key = SeriesKeyUtil.ParseByName(keyStr, samplingInfo);
                    AddSample(sampleIndex, key, valueStr);
                }
            }
        }

        public void AddEvent(Event e)
        {
            lock (data)
            {
                // Because each event opens a new sample, every event row also carries its own run
                // time.
                BeginNewSample();
                AddSample(sampleIndex, EventSeriesKey.Instance, e.ToString());
            }
        }

        /// <summary>
        /// Returns the live shared object, not a copy. The lock only covers reading the reference,
        /// not later use of it.
        /// </summary>
        public MonitoringData GetMonitoringData()
        {
            lock (data)
            {
                return data;
            }
		}

        /// <summary>
        /// Example: the first call sets startTime, stores a run time near "0.000" under index 0 and
        /// returns 0. The second call returns 1.
        /// </summary>
        public int BeginNewSample()
        {
            lock (data)
            {
                ++sampleIndex;
                if (sampleIndex == 0)
                {
                    startTime = DateTime.Now;
                }
                AddSampleBasicData();
                return sampleIndex;
            }
        }
        
        /// <summary>
        /// Takes no lock and uses local DateTime.Now.
        /// </summary>
        public double TimeSecondsSinceStart()
        {
            return DateTime.Now.Subtract(startTime).TotalSeconds;
        }

        private static string[] SplitLineToColumns(string line)
        {
            // For example, "cpu;12\r" becomes "cpu;12", which splits into ["cpu", "12"].
            line = line.Trim().TrimEnd(new char[] { '\r' });
            if (line.Length == 0)
            {
                return new string[0];
            }
            var columns = line.Split(";".ToCharArray());
            return columns;
        }

        /// <summary>
        /// Writes to the current sampleIndex directly, so no range check is needed.
        /// </summary>
        private void AddSample(ISeriesKey key, string value)
        {
            data.AddSample(sampleIndex, key, value);
        }

        /// <summary>
        /// Earlier indices are accepted so data can be added to older samples. For example, with
        /// sampleIndex 3, index 2 is stored while index 5 throws.
        /// </summary>
        private void AddSample(int sampleIndexSpecified, ISeriesKey key, string value)
        {
            if (sampleIndex < sampleIndexSpecified)
            {
                throw new ArgumentException("BeginNewSample not called. Index " + sampleIndexSpecified +" is not valid.");
            }
            data.AddSample(sampleIndexSpecified, key, value);
        }

        private void AddSampleBasicData()
        {
            double timeSecondsSinceStart = TimeSecondsSinceStart();
            // "F3" with the invariant culture always gives three decimals and a '.' separator; for
            // example, 1.23456 becomes "1.235".
            AddSample(RunTimeSeriesKey.Instance,
                timeSecondsSinceStart.ToString("F3", CultureInfo.InvariantCulture));
        }
    }
}
