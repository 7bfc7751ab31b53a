/*
 * Walks the sample indexes of a MonitoringData and passes to a callback those inside windows
 * marked by events, each with its time in seconds. The run-time series gives each sample's time.
 * The event series, when present, gives each sample's event, which can open a window
 * (EventTypeKeepStart), close it (EventTypeKeepEnd) or be filtered out by type, workload and
 * workload set. Time skipped between windows can be contracted so that kept windows appear closer
 * together. The callback returns false to stop the walk.
 */
using System.Linq;

namespace Minotec.BenchmarkUtility.Monitoring
{
    /// <summary>
    /// This component provides sample indexes that match the given criteria.
    /// </summary>
    public class UiDataSampleFilter
    {
        public readonly MonitoringData Data;
        public readonly UiDataParameters Parameters;

        public UiDataSampleFilter(UiDataParameters parameters, MonitoringData data)
        {
            this.Parameters = parameters;
            this.Data = data;
        }

        public delegate bool UiDataSampleDelegate(int sampleIndex, double timeSeconds);

        /// <summary>
        /// Filters sample indexes based on Parameters event keep criteria.
        /// </summary>
        public void Filter(UiDataSampleDelegate output)
        {
            // With no start event set, samples are kept from the beginning; otherwise nothing is
            // kept until a matching start event.
            bool keep = Parameters.EventTypeKeepStart == null;
            // The Dictionary indexer throws KeyNotFoundException if there is no run-time series.
            Series timeSeries = Data.MonitoringSeries[RunTimeSeriesKey.Instance];
            int sampleCount = Data.SampleCount;

            double timeOffset = 0;
            // Starting at 0 means the gap before the first window counts from time zero. It is
            // then set to each window's end time.
            double? lastTimeSeconds = 0;
            for (int sampleIndex = 0; sampleIndex < sampleCount; sampleIndex++)
            {
                Event monitoringEvent = Event.EmptyEvent;

                double? timeSeconds = timeSeries.GetDoubleValue(sampleIndex);

                // Event data.
                if (Data.MonitoringSeries.TryGetValue(EventSeriesKey.Instance, out Series eventSeries))
                {
                    string eventString = eventSeries.GetValue(sampleIndex);
                    if (eventString != null)
                    {
                        monitoringEvent = new Event(eventString);
                    }
                }

                // Event keep criteria.
                if (Parameters.EventTypeKeepStart != null && Parameters.EventTypeKeepStart == monitoringEvent.Type
                        && MatchWorkloadAndSet(ref monitoringEvent))
                {
                    // Example with MinContractTime 2: the last window ended at 10 s and the next
                    // starts at 25 s, so the skipped 15 s shrinks to 13 s, the offset grows by 13,
                    // and the start sample is reported at 12 s, leaving a 2 s gap. A gap shorter
                    // than MinContractTime adds nothing.
                    if (Parameters.ContractSkippedTime && timeSeconds.HasValue && lastTimeSeconds.HasValue)
                    {
                        double skippedTime = timeSeconds.Value - lastTimeSeconds.Value;
                        if (skippedTime > Parameters.MinContractTime)
                        {
                            skippedTime -= Parameters.MinContractTime;
                        }
                        else if (skippedTime < Parameters.MinContractTime)
                        {
                            skippedTime = 0;
                        }
                        timeOffset += skippedTime;
                    }
                    keep = true;
                }

                // Event skip criteria.
                if (Parameters.EventTypesKeep == null || Parameters.EventTypesKeep.Contains(monitoringEvent.Type))
                {
                    // A sample without a time value is skipped, but the walk continues.
                    if (keep && timeSeconds != null)
                    {
                        double time = timeSeconds.Value - timeOffset;

                        bool cont = output(sampleIndex, time);
                        if (!cont)
                        {
                            break;
                        }
                    }

                    // The end-event sample is reported before keep turns off, so a window includes
                    // both its start and end samples.
                    if (Parameters.EventTypeKeepEnd != null && Parameters.EventTypeKeepEnd == monitoringEvent.Type
                            && MatchWorkloadAndSet(ref monitoringEvent))
                    {
                        keep = false;
                        // The next start event measures its gap from this time.
                        lastTimeSeconds = timeSeconds;
                    }
                }
            }
        }

        /// <summary>
        /// A null Workloads or WorkloadSets list matches any value.
        /// </summary>
        private bool MatchWorkloadAndSet(ref Event monitoringEvent)
        {
            bool matchWL = Parameters.Workloads == null || Parameters.Workloads.Contains(monitoringEvent.Workload);
            bool matchWS = Parameters.WorkloadSets == null || Parameters.WorkloadSets.Contains(monitoringEvent.WorkloadSet);
            return matchWL && matchWS;
        }
    }
}
