/*
 * Stores the events of one benchmark run and ties a system-info poller's lifetime to them.
 * BeginMainTest creates and starts the poller, BeginSetWork and EndSetWork begin and end polling,
 * and EndMainTest stops and discards it. Clear requires the poller to be stopped or absent,
 * EmergencyClear shuts it down at any point, and after either one later events are no-ops.
 */
using Minotec.BenchmarkUtility.Monitoring;
using System;
using System.Collections.Generic;

namespace Minotec.BenchmarkUtility
{
    public class BenchmarkRunMonitoring
    {
        private readonly MonitoringDataManager dataManager;
        private readonly SamplingInfo samplingInfo;
        private readonly ISystemInfo systemInfo;
        /// <summary>
        /// Event types passed through without being stored; every other type, including the begin
        /// and end markers, becomes an Event in the data manager.
        /// </summary>
        private readonly List<BenchmarkRunEventArgs.Type> nonHandledMonitoringEvents = new List<BenchmarkRunEventArgs.Type> { BenchmarkRunEventArgs.Type.BenchmarkRunLog, BenchmarkRunEventArgs.Type.BenchmarkRunVerboseLog, BenchmarkRunEventArgs.Type.WorkloadLog, BenchmarkRunEventArgs.Type.WorkloadVerboseLog };
        /// <summary>
        /// Volatile so that a clear done on another thread is seen by the next event-handler call.
        /// </summary>
        private volatile bool cleared;
        private SystemInfoMonitoringPoller systemInfoPoller;

        public BenchmarkRunMonitoring(MonitoringData data, ISystemInfo systemInfo, int intervalMs)
        {
            dataManager = new MonitoringDataManager(data);
            this.systemInfo = systemInfo;
            samplingInfo = new SamplingInfo(SamplingInfoTypeEnum.SLEEP, intervalMs);
        }

        public void BenchmarkRunEvent(object sender, BenchmarkRunEventArgs args)
        {
            // After Clear or EmergencyClear every further event is ignored.
            if (cleared)
            {
                return;
            }
            // Stop handling runs before the event is stored and start handling runs after it, so
            // an end marker is recorded once polling has ended and a begin marker is recorded
            // before polling starts.
            if (args.EventType == BenchmarkRunEventArgs.Type.EndSetWork && systemInfoPoller != null)
            {
                systemInfoPoller.EndPolling();
            }
            if (args.EventType == BenchmarkRunEventArgs.Type.EndMainTest && systemInfoPoller != null)
            {
                systemInfoPoller.Stop();
                systemInfoPoller = null;
            }
            if (!nonHandledMonitoringEvents.Contains(args.EventType))
            {
                dataManager.AddEvent(new Event(args));
            }
            if (args.EventType == BenchmarkRunEventArgs.Type.BeginMainTest)
            {
                // A second BeginMainTest before EndMainTest throws, but only after that event was
                // stored. With a null systemInfo no poller exists, so repeats are not detected.
                if (systemInfoPoller != null)
                {
                    throw new InvalidOperationException("BeginBenchmark already received");
                }
                if (systemInfo != null)
                {
                    systemInfoPoller = new SystemInfoMonitoringPoller(systemInfo, samplingInfo, dataManager);
                    systemInfoPoller.Start();
                }
            }
            if (args.EventType == BenchmarkRunEventArgs.Type.BeginSetWork && systemInfoPoller != null)
            {
                systemInfoPoller.BeginPolling();
            }
        }

        public void Clear()
        {
            // Passes when no poller exists, as after EndMainTest or when systemInfo was null. A
            // running poller makes this throw and leaves cleared unset.
            if (systemInfoPoller != null && !systemInfoPoller.Stopped)
            {
                throw new InvalidOperationException("BenchmarkRunEventArgs.Type EndBenchmark was not received before call to Clear.");
            }
            cleared = true;
        }

        internal void EmergencyClear()
        {
            cleared = true;
            if (systemInfoPoller != null)
            {
                systemInfoPoller.EmergencyClear();
                systemInfoPoller = null;
            }
        }
    }
}
