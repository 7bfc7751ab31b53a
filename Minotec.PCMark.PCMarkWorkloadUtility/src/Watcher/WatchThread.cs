/*
 * Starts a caller-supplied thread and watches it from a second thread. Run waits up to 100 ms with
 * Join, sleeps 1000 ms, and repeats until the thread finishes or WaitRunTime has passed since
 * construction. A finished thread triggers SuccessForward; a timeout aborts the thread when
 * KillOnFail is set and then triggers FailedForward. Dispose clears ThreadWatched and WaitRunTime,
 * which makes IsRunning false and ends the loop without reporting.
 */
using System;
using System.Diagnostics;
using System.Threading;

namespace Minotec.PCMark.PCMarkWorkloadUtility.Watcher
{
    /// <summary>
    /// Watches a thead with several configurable timeouts.
    /// Abort Thread on fail (configurable killOnFail)
    /// </summary>
    public class WatchThread : WatchBase, IDisposable
    {
        private const int TimeStep = 1000;

        public WatchThread(Thread watchThread, double waitRunTime, Action<object, WatcherEventArgs> listenerFail, Action<object, WatcherLogEventArgs> listenerLog, Action<object, WatcherEventArgs> listenerSuccess, bool killOnFail)
            : base(listenerFail, listenerLog, listenerSuccess)
        {
            // A zero value would make IsRunning false from the start, so Run would exit without
            // ever reporting.
            Trace.Assert(waitRunTime > 0.0, "WaitRunTime must be > 0");
            Created = DateTime.Now;
            ThreadWatched = watchThread;
            ThreadName = watchThread.Name;
            WaitRunTime = waitRunTime;
            KillOnFail = killOnFail;
            LogEventVerbose(this, "Create waitRunTime: {0} killOnFail: {1}", WaitRunTime, KillOnFail);
            // The watched thread is started here, so it must not have been started already;
            // Thread.Start throws ThreadStateException on a second start.
            ThreadWatched.Start();
            StartThread();
        }

        public bool IsRunning
        {
            get
            {
                return ThreadWatched != null && WaitRunTime > 0.0 && !IsDisposed;
            }
        }

        public bool KillOnFail { get; private set; }

        public override string Name
        {
            get
            {
                return string.Format("[WatchThread {0} {1}]", uniqueID, ThreadName);
            }
        }

        public string ThreadName { get; private set; }

        public Thread ThreadWatched { get; private set; }

        public double WaitRunTime { get; private set; }

        private DateTime Created { get; set; }

        protected override void Dispose(bool disposing)
        {
            if (ThreadWatched != null)
            {
                LogEventVerbose(this, "Disposed WaitRunTime:\"{0}\" KillOnFail:\"{1}\"", WaitRunTime, KillOnFail);
                ThreadWatched = null;
            }
            WaitRunTime = 0.0;

            base.Dispose(disposing);
        }

        internal override void Run(object data = null)
        {
            while (IsRunning)
            {
                if (ThreadWatched.Join(100))
                {
                    SuccessForward(this, WatcherEventArgs.Empty);
                    Stop();
                    return;
                }
                // Each pass takes about 1100 ms (a 100 ms Join plus a 1000 ms sleep), so a timeout
                // is noticed up to roughly that late.
                if (CheckTimeElapsed(WaitRunTime, DateTime.Now, Created))
                {
                    break;
                }
                Thread.Sleep(TimeStep);
            }
            // The loop also ends after a dispose; that path returns without failing or aborting.
            Thread watched = ThreadWatched;
            // Handles a Dispose that races the timeout; ThreadWatched was copied first so Abort
            // never sees a null.
            if (watched == null || !IsRunning)
            {
                return;
            }
            if (KillOnFail)
            {
                watched.Abort();
                LogEvent(this, "Timeout aborted");
            }
            FailedForward(this, WatcherEventArgs.Empty);
            Stop();
        }
    }
}
