using Minotec.BenchmarkUtility.Monitoring;
using System;
using System.Text;
using System.Threading;

namespace Minotec.BenchmarkUtility
{
    /// <summary>
    /// Samples system monitoring data on a background thread. The volatile state field links the
    /// locked control methods to the unlocked poll loop.
    /// </summary>
    public class SystemInfoMonitoringPoller
    {
        /// <summary>
        /// Stop waits up to 60 seconds for the poll thread before aborting it.
        /// </summary>
        private static readonly int JoinTimeoutMillis = 60 * 1000;

        private readonly MonitoringDataManager dataManager;
        private readonly SamplingInfo samplingInfo;
        private readonly ISystemInfo systemInfo;

        private Thread pollThread;

        public enum StateEnum
        {
            STOPPED,
            THREAD_STARTED,
            THREAD_STARTED_AND_POLLING,
            STOP_REQUESTED
        }

        public SystemInfoMonitoringPoller(ISystemInfo systemInfo, SamplingInfo samplingInfo, MonitoringDataManager dataManager)
        {
            this.systemInfo = systemInfo;
            this.samplingInfo = samplingInfo;
            // The interval must be at least 10 ms, and only sleep-based sampling is accepted; both
            // are checked before any thread exists.
            if (samplingInfo.IntervalMs < 10)
            {
                throw new ArgumentException("Too small polling interval " + samplingInfo.IntervalMs);
            }
            if (samplingInfo.Type != SamplingInfoTypeEnum.SLEEP)
            {
                throw new ArgumentException("Only " + SamplingInfoTypeEnum.SLEEP + " type polling supported now");
            }
            this.dataManager = dataManager;
        }

        public bool Stopped
        {
            //volatile needed, so has to access volatile state object directly.
            get { return (state == StateEnum.STOPPED); }
        }

        // Starts polling of data, but does not yet store the data. Call this before
        // the test binary is executed, so that systeminfo createprocess monitoring
        // is running from start to end of the execution - some systeminfos might rely
        // on this monitoring for accurate results.
        public void BeginPolling()
        {
            lock (this)
            {
                // Recording is allowed only from THREAD_STARTED. Calling it before Start, or
                // calling it twice, throws InvalidOperationException.
                StateTransition(StateEnum.THREAD_STARTED, StateEnum.THREAD_STARTED_AND_POLLING);

            }
        }

        /// <summary>
        /// Stops the thread from any state without the transition checks, so it can be used after a
        /// transition has thrown.
        /// </summary>
        public void EmergencyClear()
        {
            lock (this)
            {
                if (state != StateEnum.STOPPED)
                {
                    state = StateEnum.STOP_REQUESTED;
                    EndThread();
                    state = StateEnum.STOPPED;
                }
            }
        }

        // Starts storing the polled data. Call this after test binary has
        // executed, to clip irrelevant monitoring data recorded between
        // begin polling and end polling
        public void EndPolling()
        {
            lock (this)
            {
                StateTransition(StateEnum.THREAD_STARTED_AND_POLLING, StateEnum.THREAD_STARTED);
            }
        }

        public void Start()
        {
            lock (this)
            {
                // Stop is a no-op when no thread exists; otherwise it requires THREAD_STARTED, so
                // a restart while still recording throws.
                Stop();

                pollThread = new Thread(Poll);
                StateTransition(StateEnum.STOPPED, StateEnum.THREAD_STARTED);
                pollThread.Start();
            }
        }

        public void Stop()
        {
            lock (this)
            {
                if (pollThread != null)
                {
                    // Stop must follow EndPolling; from THREAD_STARTED_AND_POLLING this throws and
                    // the thread keeps running.
                    StateTransition(StateEnum.THREAD_STARTED, StateEnum.STOP_REQUESTED);

                    EndThread();

                    StateTransition(StateEnum.STOP_REQUESTED, StateEnum.STOPPED);
                }
            }
        }

        private void EndThread()
        {
            // try to join, if taking longer time than requested, forcibly abort
            bool joined = pollThread.Join(JoinTimeoutMillis);
            if (!joined)
            {
                try
                {
                    Console.WriteLine("Forcing termination of monitoring polling thread");
                    pollThread.Abort();
                }
                catch (Exception e)
                {
                    Console.WriteLine("Forcing termination of monitoring polling thread:" + e.Message);
                }
            }
            // The thread reference is cleared even after an abort, so the next Stop on this
            // instance does nothing.
            pollThread = null;
        }

        /// <summary>
        /// The loop ends only when it sees STOP_REQUESTED, which it can take up to one interval to
        /// notice, or when the sampling type is not SLEEP.
        /// </summary>
        private void Poll()
        {
            bool pollingOn = true;
            while (pollingOn)
            {
                // the access is ordered so that we will always end up in STOPPED after stop has been requested,
                // but will only move to POLLING after starting threads for the sampling to appear.
                switch (state)
                {
                    case StateEnum.STOP_REQUESTED:
                        {
                            pollingOn = false;
                            break;
                        }
                    case StateEnum.THREAD_STARTED_AND_POLLING:
                        {
                            PollOnce();
                            break;
                        }
                    case StateEnum.THREAD_STARTED:
                        {
                            break;
                        }
                }

                switch (samplingInfo.Type)
                {
                    case SamplingInfoTypeEnum.SLEEP:
                        {
                            Thread.Sleep(samplingInfo.IntervalMs);
                            break;
                        }
                    default:
                        {
                            pollingOn = false;
                            break;
                        }
                }
            }
        }

        private void PollOnce()
        {
            byte[] data = systemInfo.GetMonitoringData();
            // The state is checked again after the possibly slow read, so a sample taken across
            // EndPolling is dropped rather than stored.
            if (state == StateEnum.THREAD_STARTED_AND_POLLING)
            {
                // for debugging
                string debugData = Encoding.UTF8.GetString(data);
                // Each stored sample gets a new row index before its CSV data is added.
                int rowIndex = dataManager.BeginNewSample();
                dataManager.AddCsvData(samplingInfo, rowIndex, data);
            }
        }

        private void StateTransition(StateEnum from, StateEnum to)
        {
            if (state != from)
            {
                throw new InvalidOperationException("Expected to be in state " + Enum.GetName(typeof(StateEnum), from) + ", but was in state "
                        + Enum.GetName(typeof(StateEnum), state));
            }
            state = to;
        }

        // declared volatile, since this is the only shared object used directly without lock
        private volatile StateEnum state = StateEnum.STOPPED;

    }

}
