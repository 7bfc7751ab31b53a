/*
 * Listens to one Windows event log through a System.Diagnostics.EventLog, logs every written entry
 * whose type is in Types, and raises a failure for Error entries when failOnError is set. The
 * constructor registers the source if it is missing, subscribes EventLogEntryWritten, and starts a
 * background thread whose Run loop only idles while IsRunning holds. ELog and EventWrittenHandler
 * are the shared state: the constructor sets them together and Dispose clears them together, and
 * ListEvents and PushLogEntry read ELog under eLogLock. If the log is missing or setup throws, the
 * object still exists but IsRunning is false, so ListEvents does nothing and PushLogEntry logs and
 * returns false.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Threading;

namespace Minotec.PCMark.PCMarkWorkloadUtility.Watcher
{
    /// <summary>
    /// Listens to the EventLog on EventLogEntryWritten and on specified EventLogEntryType if this occures issues OnFail
    /// </summary>
    public class EventLogListener : WatchBase
    {
        /// <summary>
        /// Sleep interval in milliseconds for Run: 600000 ms is ten minutes, so the background
        /// thread notices disposal only at its next wake, up to ten minutes late.
        /// </summary>
        private const int TimeStep = 600000;
        /// <summary>
        /// Serves as the lock object guarding ELog in Dispose, ListEvents and PushLogEntry.
        /// </summary>
        private readonly IList<EventLog> eLogLock = new List<EventLog>();
        /// <summary>
        /// Dispose takes this lock before eLogLock, so any other code that takes both must use the
        /// same order to avoid deadlock.
        /// </summary>
        private readonly IList<EntryWrittenEventHandler> eventWrittenHandlerLock = new List<EntryWrittenEventHandler>();

        public EventLogListener(EventLogName logName, string sourceName, IList<EventLogEntryType> types, Action<object, WatcherEventArgs> listenerFail, Action<object, WatcherLogEventArgs> listenerLog, Action<object, WatcherEventArgs> listenerSuccess, bool failOnError = false)
            : base(listenerFail, listenerLog, listenerSuccess)
        {
            // When the log does not exist nothing is set up, so ELog stays null and IsRunning
            // reports false.
            if (EventLogExists(logName))
            {
                // With no types, the Types.Contains check in EventLogEntryWritten never matches,
                // so nothing would ever be logged.
                Trace.Assert(types.Count > 0, "Must specify types to listen to");

                // Any exception from source registration through starting the thread is caught and
                // logged; IsRunning is true only if setup got past assigning both ELog and
                // EventWrittenHandler.
                try
                {
                    LogName = logName;
                    SourceName = sourceName;
                    Types = types;
                    FailOnError = failOnError;
                    // This runs only after the log was found to exist, so in practice it registers
                    // sourceName only when that source is missing.
                    CreateCustomEventLog(logName, sourceName);

                    IList<string> eventsListening = new List<string>();
                    foreach (EventLogEntryType item in types)
                    {
                        eventsListening.Add(item.ToString().Substring(0, 1));
                    }

                    LogEventVerbose(this, "Created");

                    ELog = new EventLog(logName.ToString());
                    ELog.Source = sourceName;
                    // The handler instance is kept so Dispose can unsubscribe exactly this
                    // delegate.
                    EventWrittenHandler = new EntryWrittenEventHandler(EventLogEntryWritten);
                    ELog.EntryWritten += EventWrittenHandler;
                    // EntryWritten fires only once EnableRaisingEvents is true, which is why this
                    // comes after subscribing.
                    ELog.EnableRaisingEvents = true;

                    // The thread name comes from NameInternal, which needs LogName assigned above.
                    Thread threadRunner = new Thread(Run) { IsBackground = true, Name = NameInternal };
                    threadRunner.Start();
                }
                catch (Exception ex)
                {
                    LogEventVerbose(this, "Event Log disabled");
                    LogEventVerbose(this, ex.Message);
                }
            }
        }

        public bool IsRunning
        {
            get
            {
                // True only while not disposed and both ELog and the handler from a successful
                // setup are present; Dispose clears them, which ends Run and turns ListEvents and
                // PushLogEntry into no-ops.
                return !IsDisposed && ELog != null && EventWrittenHandler != null;
            }
        }

        public EventLogName LogName { get; private set; }

        public override string Name
        {
            get
            {
                return NameInternal;
            }
        }

        private string NameInternal
        {
            get
            {
                return string.Format("[EventLogListener {0} {1}]", uniqueID, LogName);
            }
        }

        public string SourceName { get; private set; }

        public IList<EventLogEntryType> Types { get; private set; }

        private EventLog ELog { get; set; }

        private EntryWrittenEventHandler EventWrittenHandler { get; set; }

        private bool FailOnError { get; set; }

        /// <summary>
        /// Registers source for logName if either the log or the source is missing, then polls
        /// every 5000 ms until both exist or CheckTimeElapsed reports 60.0 has passed since
        /// startTime. Example: with the Application log present and source "PCMark" absent,
        /// CreateEventSource("PCMark", "Application") runs and the loop returns true once
        /// SourceExists sees it.
        /// </summary>
        public bool CreateCustomEventLog(EventLogName logName, string source)
        {
            if (!EventLogExists(logName) || !EventLogSourceExists(source))
            {
                EventLog.CreateEventSource(source, logName.ToString());

                DateTime startTime = DateTime.Now;
                do
                {
                    if (EventLogExists(logName) && EventLogSourceExists(source))
                    {
                        return true;
                    }
                    Thread.Sleep(5000);
                } while (!CheckTimeElapsed(60.0, DateTime.Now, startTime));

                LogEventVerbose(this, "Unable to create logName:\"{0}\" or source:\"{1}\"", logName, source);
            }

            return true;
        }

        protected override void Dispose(bool disposing)
        {
            // Takes eventWrittenHandlerLock and then eLogLock, so a ListEvents or PushLogEntry
            // call already in progress finishes before ELog is cleared.
            lock (eventWrittenHandlerLock)
            {
                lock (eLogLock)
                {
                    // IsRunning is checked before the fields are nulled; the unsubscribe is
                    // skipped when setup never completed because ELog or the handler is null.
                    if (IsRunning)
                    {
                        ELog.EntryWritten -= EventWrittenHandler;
                    }
                    // Nulling both makes IsRunning false for Run, ListEvents and PushLogEntry, and
                    // makes repeated Dispose calls skip the unsubscribe.
                    ELog = null;
                    EventWrittenHandler = null;

                    base.Dispose(disposing);
                }
            }
        }

        /// <summary>
        /// Passes to LogEntry each existing entry of exactly the given type that was generated
        /// strictly after afterDate; it scans the whole log, so the cost grows with the log's size.
        /// </summary>
        public void ListEvents(EventLogEntryType type, DateTime afterDate)
        {
            lock (eLogLock)
            {
                if (IsRunning)
                {
                    LogEventVerbose(this, "Number of logs: {0}", ELog.Entries.Count);

                    foreach (EventLogEntry entry in ELog.Entries)
                    {
                        if (entry.EntryType == type && entry.TimeGenerated > afterDate)
                        {
                            LogEntry(entry);
                        }
                    }
                }
            }
        }

        public bool PushLogEntry(string message, EventLogEntryType type = EventLogEntryType.Information, int eventID = 0, short category = 0)
        {
            lock (eLogLock)
            {
                if (IsRunning)
                {
                    // Writing under the lock keeps Dispose from nulling ELog mid-call; the entry
                    // goes out under the source set in the constructor and, if its type is in
                    // Types, can come back through EventLogEntryWritten like any other entry.
                    ELog.WriteEntry(message, type, eventID, category);
                    return true;
                }
                LogEventVerbose(this, "Not running (PushEventLog)");
                return false;
            }
        }

        /// <summary>
        /// Log-to-source pairs that the default Watcher constructor turns into one Error-only
        /// listener each.
        /// </summary>
        internal static IDictionary<EventLogName, string> GetDefaultListeners()
        {
            IDictionary<EventLogName, string> listeners = new Dictionary<EventLogName, string>();
            listeners.Add(EventLogName.Application, "PCMark");
            listeners.Add(EventLogName.Security, "PCMark Security");
            listeners.Add(EventLogName.System, "PCMark System");
            return listeners;
        }

        internal override void Run(object data = null)
        {
            // Only keeps the named background thread alive while IsRunning; entries arrive through
            // EntryWritten, not through this loop.
            while (IsRunning)
            {
                Thread.Sleep(TimeStep);
            }
        }

        private static void DeleteEventSource()
        {
        }

        private void EventLogEntryWritten(object source, EntryWrittenEventArgs evnt)
        {
            // Entries of types outside Types are ignored. A failure needs both FailOnError and an
            // Error entry in Types, so with Types holding only Warning an Error never reaches
            // FailedForward.
            if (Types.Contains(evnt.Entry.EntryType))
            {
                LogEntry(evnt.Entry);
                if (FailOnError && evnt.Entry.EntryType == EventLogEntryType.Error)
                {
                    FailedForward(this, WatcherEventArgs.Empty);
                }
            }
        }

        private bool EventLogExists(EventLogName logName)
        {
            if (EventLog.Exists(logName.ToString()))
            {
                return true;
            }
            else
            {
                // Logs a line on each miss, so the polling in CreateCustomEventLog logs once per
                // attempt.
                LogEventVerbose(this, "EventLog: {0} does not exist", logName);
                return false;
            }
        }

        private bool EventLogSourceExists(string source)
        {
            // A null source throws NullReferenceException here, before SourceExists is reached.
            if (EventLog.SourceExists(source.ToString()))
            {
                return true;
            }
            else
            {
                LogEventVerbose(this, "EventLog.Source: {0} does not exist", source);
                return false;
            }
        }

        private void LogEntry(EventLogEntry entry)
        {
            string category = string.Empty;
            string message = string.Empty;
            // Category and Message are read inside try because reading them can throw; on failure
            // they stay empty and the entry is still logged with its source, InstanceId, type and
            // time.
            try
            {
                category = entry.Category;
                message = entry.Message;
            }
            catch (Exception ex)
            {
                LogEventVerbose(this, "Exception in getting EventLogEntry Category or Message");
                LogEventVerbose(this, "Exception e: {0}", ex.ToString());
            }

            LogEventVerbose(this, "LogEntry: Source:\"{0}\" EventId:\"{1}\" Level:\"{2}\" Category:\"{3}\" Generated:\"{4}\" Message:\"{5}\"",
                entry.Source, entry.InstanceId, entry.EntryType, category, entry.TimeGenerated, message);
        }
    }
}
