/*
 * Base for watchers that run on a background thread and report through three events: Failed, Log
 * and Success. The constructor subscribes the three supplied listener actions and gives each
 * instance a number from a static counter. Subclasses call the Forward and LogEvent methods, which
 * raise the matching event under a per-event lock or fall back to LogConsole when nothing is
 * subscribed. Failed sets Triggered and Success clears it. Dispose and Stop don't unsubscribe at
 * once; they start a one-shot timer that removes the original listeners about three seconds later.
 */
using System;
using System.Collections.Generic;
using System.Threading;

namespace Minotec.PCMark.PCMarkWorkloadUtility.Watcher
{
    public abstract class WatchBase : IDisposable
    {
        /// <summary>
        /// Taken from nextUniqueNumber in the constructor, so instances are numbered 0, 1, 2 and so
        /// on in creation order.
        /// </summary>
        internal ulong uniqueID;
        private static ulong nextUniqueNumber = 0;
        /// <summary>
        /// These lists are never filled; they serve only as lock objects, one per event, so raising
        /// an event and the timed unsubscribe of that event don't run at the same time.
        /// </summary>
        private readonly IList<WatcherEventHandler> failedLock = new List<WatcherEventHandler>();
        private readonly IList<WatcherLogEventHandler> logLock = new List<WatcherLogEventHandler>();
        private readonly IList<WatcherEventHandler> successLock = new List<WatcherEventHandler>();
        private bool isDisposed;
        /// <summary>
        /// The constructor's actions are kept so RemoveListeners can build handlers to unsubscribe
        /// with. A new handler wrapping the same Action compares equal to the one that was added.
        /// </summary>
        private Action<object, WatcherEventArgs> listenerFail;
        private Action<object, WatcherLogEventArgs> listenerLog;
        private Action<object, WatcherEventArgs> listenerSuccess;

        public event WatcherEventHandler Failed;

        public event WatcherLogEventHandler Log;

        public event WatcherEventHandler Success;

        public abstract string Name { get; }

        internal abstract void Run(object data = null);

        public bool IsDisposed
        {
            get
            {
                return isDisposed;
            }
            private set
            {
                isDisposed = value;
            }
        }

        public bool Triggered { get; internal set; }

        private DateTime Created { get; set; }

        internal WatchBase(Action<object, WatcherEventArgs> listenerFail, Action<object, WatcherLogEventArgs> listenerLog, Action<object, WatcherEventArgs> listenerSuccess)
        {
            System.Diagnostics.Trace.Assert(listenerFail != null, "No fail listener action");
            System.Diagnostics.Trace.Assert(listenerLog != null, "No log listener action");
            System.Diagnostics.Trace.Assert(listenerSuccess != null, "No success listener action");
            Created = DateTime.Now;
            IsDisposed = false;
            Triggered = false;
            uniqueID = nextUniqueNumber;
            nextUniqueNumber++;
            this.listenerFail = listenerFail;
            this.listenerLog = listenerLog;
            this.listenerSuccess = listenerSuccess;
            Failed += new WatcherEventHandler(listenerFail);
            Log += new WatcherLogEventHandler(listenerLog);
            Success += new WatcherEventHandler(listenerSuccess);
        }

        public void Dispose()
        {
            Dispose(true);
        }

        protected virtual void Dispose(bool disposing)
        {
            if (!IsDisposed)
            {
                LogEventVerbose(this, "Disposed");
                TimerStateObject timerState = new TimerStateObject();
                // Listeners stay subscribed for 3000 ms after disposal, so events raised in that
                // time still reach them. The period of 0 makes the timer fire only once.
                Timer timer = new Timer(RemoveListeners, timerState, 3000, 0);
                // The timer is stored in its own state object so RemoveListeners can dispose it
                // after the callback has run.
                timerState.LifetimeReference = timer;
            }
            // This is set after the check, so a second Dispose logs nothing and starts no second
            // timer.
            IsDisposed = true;
        }

        public void Stop()
        {
            Dispose();
        }

        internal bool CheckTimeElapsed(double value, DateTime end, DateTime start)
        {
            // True only when more than value seconds lie between start and end. With value 5 and
            // end six seconds after start, 6 > 5 gives true, while exactly five seconds gives
            // false.
            return value < (end - start).TotalSeconds;
        }

        internal void FailedForward(object sender, WatcherEventArgs args)
        {
            Triggered = true;
            lock (failedLock)
            {
                if (Failed != null)
                {
                    Failed(sender, args);
                }
                else
                {
                    LogConsole($"{Name} No log listener message: Failed");
                }
            }
        }

        internal void LogEvent(object sender, string message, params object[] args)
        {
            // The message is a composite format string, so a literal brace with no args makes
            // String.Format throw FormatException. With Name "Disk", message "took {0} s" and arg
            // 3, the result is "Disk took 3 s".
            message = $"{Name} {String.Format(message, args)}";
            lock (logLock)
            {
                if (Log != null)
                {
                    Log(sender, new WatcherLogEventArgs(message, false));
                }
                else
                {
                    LogConsole($"No log listener message: {message}");
                }
            }
        }

        internal void LogEventVerbose(object sender, string message, params object[] args)
        {
            message = $"{Name} {String.Format(message, args)}";
            lock (logLock)
            {
                if (Log != null)
                {
                    Log(sender, new WatcherLogEventArgs(message, true));
                }
                else
                {
                    LogConsole($"No logVerbose listener message: {message}", false);
                }
            }
        }

        internal void LogForward(object sender, WatcherLogEventArgs args)
        {
            lock (logLock)
            {
                if (Log != null)
                {
                    // This changes the caller's args object. Args forwarded through several
                    // watchers get each name prepended in turn, so the last watcher's name comes
                    // first.
                    args.Message = $"{Name} {args.Message}";
                    Log(sender, args);
                }
                else
                {
                    LogConsole($"{Name} No log listener message: {args.Message}");
                }
            }
        }

        internal void StartThread()
        {
            // Run receives null as its data because Start is called without an argument. The
            // background flag lets the process exit while this thread is still running.
            Thread thread = new Thread(new ParameterizedThreadStart(Run));
            thread.IsBackground = true;
            thread.Name = Name;
            thread.Start();
        }

        internal void SuccessForward(object sender, WatcherEventArgs args)
        {
            // Success clears Triggered, as Failed sets it, so Triggered reflects the latest
            // outcome that was forwarded.
            Triggered = false;
            lock (successLock)
            {
                if (Success != null)
                {
                    Success(sender, args);
                }
                else
                {
                    LogConsole($"{Name} No log listener message: Success");
                }
            }
        }

        private static void LogConsole(string message, bool verbose = true)
        {
        }

        private void RemoveListeners(object timerStateObject)
        {
            // Each removal runs only when the event has subscribers, and under the same lock that
            // is used to raise that event.
            TimerStateObject timerState = (TimerStateObject)timerStateObject;
            lock (failedLock)
            {
                if (Failed != null)
                {
                    Failed -= new WatcherEventHandler(listenerFail);
                }
            }
            lock (logLock)
            {
                if (Log != null)
                {
                    Log -= new WatcherLogEventHandler(listenerLog);
                }
            }
            lock (successLock)
            {
                if (Success != null)
                {
                    Success -= new WatcherEventHandler(listenerSuccess);
                }
            }
            timerState.LifetimeReference.Dispose();
        }

        private class TimerStateObject
        {
            internal Timer LifetimeReference { get; set; }
        }
    }
}
