/*
 * Groups event log listeners, process watchers and thread watchers under one owner. Each child is
 * built with this watcher's FailedForward, LogForward and SuccessForward, so its failures, log
 * lines and successes funnel into the three callbacks given to this watcher. Each child collection
 * has its own lock, taken by the matching Create method and by Dispose. Dispose disposes all
 * listeners, then processes, then threads, before the base cleanup. The watcher does no polling of
 * its own: Run is empty and nothing here starts a thread.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Threading;

namespace Minotec.PCMark.PCMarkWorkloadUtility.Watcher
{
    /// <summary>
    /// This is a collection on objects (EventLogListeners, WatchProcesses, WatchThreads) that takes care of the Dispose.
    /// </summary>
    public class Watcher : WatchBase
    {
        /// <summary>
        /// One listener per log name; a second CreateEventLogListener call for the same log makes
        /// Add throw ArgumentException after that listener has already been constructed.
        /// </summary>
        private readonly IDictionary<EventLogName, EventLogListener> LogListenersCreated = new Dictionary<EventLogName, EventLogListener>();
        private readonly IList<WatchProcess> WatchProcessCreated = new List<WatchProcess>();
        private readonly IList<WatchThread> WatchThreadCreated = new List<WatchThread>();

        /// <summary>
        /// Uses GetDefaultListeners, so Application, Security and System each get an Error-only
        /// listener with failOnError false.
        /// </summary>
        public Watcher(Action<object, WatcherEventArgs> listenerFail, Action<object, WatcherLogEventArgs> listenerLog, Action<object, WatcherEventArgs> listenerSuccess)
            : this(listenerFail, listenerLog, listenerSuccess, EventLogListener.GetDefaultListeners())
        { }

        public Watcher(Action<object, WatcherEventArgs> listenerFail, Action<object, WatcherLogEventArgs> listenerLog, Action<object, WatcherEventArgs> listenerSuccess, IDictionary<EventLogName, string> createEventListeners)
            : base(listenerFail, listenerLog, listenerSuccess)
        {
            LogEventVerbose(this, "Created");
            // A null map creates no listeners, leaving an empty watcher.
            if (createEventListeners != null)
            {
                foreach (KeyValuePair<EventLogName, string> item in createEventListeners)
                {
                    CreateEventLogListener(item.Key, item.Value, EventLogEntryType.Error);
                }
            }
        }

        public override string Name
        {
            get
            {
                return string.Format("[Watcher {0}]", uniqueID);
            }
        }

        /// <summary>
        /// Creates event log listeners on the specified ListOfListeners
        /// </summary>
        public EventLogListener CreateEventLogListener(EventLogName logName, string sourceName, IList<EventLogEntryType> types, bool failOnError = false)
        {
            lock (LogListenersCreated)
            {
                // A listener whose log is missing or whose setup failed is still stored and
                // returned; callers can check its IsRunning to tell.
                EventLogListener eventListener = new EventLogListener(logName, sourceName, types, FailedForward, LogForward, SuccessForward, failOnError);
                LogListenersCreated.Add(logName, eventListener);
                return eventListener;
            }
        }

        public EventLogListener CreateEventLogListener(EventLogName logName, string sourceName, EventLogEntryType type = EventLogEntryType.Error, bool failOnError = false)
        {
            IList<EventLogEntryType> types = new List<EventLogEntryType>();
            types.Add(type);
            return CreateEventLogListener(logName, sourceName, types, failOnError);
        }

        public WatchProcess CreateWatcherProcess(string name, string path, double waitStartTime, double waitRunTime = 0.0, double checkProcessResponding = 0.0)
        {
            lock (WatchProcessCreated)
            {
                // killOnFail is not passed, so process watchers created here use the default of
                // false.
                WatchProcess process = new WatchProcess(name, path, waitStartTime, FailedForward, LogForward, SuccessForward, waitRunTime, checkProcessResponding);
                WatchProcessCreated.Add(process);
                return process;
            }
        }

        /// <summary>
        /// With manage false the thread watcher is not tracked, so this watcher's Dispose does not
        /// dispose it and the caller must.
        /// </summary>
        public WatchThread CreateWatcherThread(Thread thr, double waitRunTime, bool killOnFail = false, bool manage = true)
        {
            lock (WatchThreadCreated)
            {
                // The thread is started inside the WatchThread constructor.
                WatchThread th = new WatchThread(thr, waitRunTime, FailedForward, LogForward, SuccessForward, killOnFail);
                if (manage)
                {
                    WatchThreadCreated.Add(th);
                }
                return th;
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Each collection is cleared after its members are disposed, so a second Dispose finds
            // nothing to repeat.
            lock (LogListenersCreated)
            {
                if (LogListenersCreated.Count > 0)
                {
                    foreach (EventLogListener listener in LogListenersCreated.Values)
                    {
                        listener.Dispose();
                    }
                    LogListenersCreated.Clear();
                }
            }
            lock (WatchProcessCreated)
            {
                if (WatchProcessCreated.Count > 0)
                {
                    foreach (WatchProcess process in WatchProcessCreated)
                    {
                        process.Dispose();
                    }
                    WatchProcessCreated.Clear();
                }
            }
            lock (WatchThreadCreated)
            {
                if (WatchThreadCreated.Count > 0)
                {
                    foreach (WatchThread thread in WatchThreadCreated)
                    {
                        thread.Dispose();
                    }
                    WatchThreadCreated.Clear();
                }
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Returns null, and logs the miss, when no listener exists for that log.
        /// </summary>
        public EventLogListener GetEventLogListener(EventLogName name)
        {
            lock (LogListenersCreated)
            {
                if (LogListenersCreated.ContainsKey(name))
                {
                    return LogListenersCreated[name];
                }
                else
                {
                    LogEventVerbose(this, "No EventLogListener with name {0}", name);
                }
            }
            return null;
        }

        internal override void Run(object data = null)
        {
        }
    }
}
