/*
 * Watches an external process identified by name plus an executable path prefix, and reports
 * through FailedForward when it does not start, stops responding, runs too long or exits with a
 * nonzero code. The constructor stores the limits and calls StartThread, after which Run polls.
 * Every 500 ms it calls FindProcess until the process is found or WaitStartTime passes since
 * Created; after that, every 5000 ms, it checks responsiveness and WaitRunTime against
 * FoundProcess. Assigning ProcessWatched hooks the Exited event and resets both timestamps, so the
 * run and responsiveness clocks start at discovery. Run and Dispose touch ProcessWatched under
 * processWatchedLock, and Dispose zeroes the limits so IsRunning turns false.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Threading;

namespace Minotec.PCMark.PCMarkWorkloadUtility.Watcher
{
    /// <summary>
    /// Watches a process with several configurable timeouts.
    /// </summary>
    public class WatchProcess : WatchBase
    {
        private const int TimeStep = 5000; // also inside Thread.Sleep at the bottom
        private const int TimeStepFindProcess = 500; // also inside Thread.Sleep at the bottom
        /// <summary>
        /// Backing field for ProcessWatched; it is written only through the property setter so the
        /// Exited subscription stays in step with it.
        /// </summary>
        private Process processWatched = null;
        /// <summary>
        /// Used only as a lock object; it serializes the checks and FindProcess calls in Run with
        /// Dispose clearing ProcessWatched.
        /// </summary>
        private readonly IList<Process> processWatchedLock = new List<Process>();

        /// <param name="name">Name of the process to watch</param>
        /// <param name="path">Such as AppDomain.CurrentDomain.BaseDirectory to ensure the right process is watched</param>
        /// <param name="waitStartTime">Time to wait for process to start</param>
        /// <param name="waitRunTime">Time to wait for process to exit</param>
        /// <param name="checkProcessResponding">Check if process is checkProcessResponding State if not </param>
        /// <param name="killOnFail">kill on fail, called in default FailedForward </param>
        public WatchProcess(string name, string path, double waitStartTime, Action<object, WatcherEventArgs> listenerFail, Action<object, WatcherLogEventArgs> listenerLog, Action<object, WatcherEventArgs> listenerSuccess, double waitRunTime = 0.0, double checkProcessResponding = 0.0, bool killOnFail = false)
            : base(listenerFail, listenerLog, listenerSuccess)
        {
            // Only the directory is checked here; the process itself may start later, within
            // WaitStartTime.
            Trace.Assert(Directory.Exists(path), string.Format("Directory \"{0}\" does not exist", path));
            Trace.Assert(waitStartTime >= 0.0, "waitStartTime must be > 0");
            Trace.Assert(waitRunTime >= 0.0, "waitRunTime must be >= 0");
            Trace.Assert(checkProcessResponding >= 0.0, "checkProcessResponding must be >= 0");

            Created = DateTime.Now;
            ProcessName = name;
            ProcessPath = path;
            WaitStartTime = waitStartTime;
            WaitRunTime = waitRunTime;
            CheckProcessResponding = checkProcessResponding;
            KillOnFail = killOnFail;
            LogEventVerbose(this, "Create \"{0}\" path \"{1}\" waitStartTime:\"{2}\" waitRunTime:\"{3}\" checkProcessResponding:\"{4}\" KillOnFail:\"{5}\"",
                ProcessName, ProcessPath, WaitStartTime, WaitRunTime, CheckProcessResponding, KillOnFail);
            // Started last because Run reads every property assigned above.
            StartThread();
        }


        public double CheckProcessResponding { get; private set; }

        public bool IsRunning
        {
            get
            {
                // && binds tighter than ||, so running means not disposed and either a found
                // process with a run or responsiveness limit, or a positive WaitStartTime.
                // Example: with WaitStartTime 0 and the process not yet found this is false, so
                // the loop in Run never executes and Stop is called at once.
                return !IsDisposed && (ProcessWatched != null && (WaitRunTime > 0.0 || CheckProcessResponding > 0.0) || WaitStartTime > 0);
            }
        }

        public override string Name
        {
            get
            {
                return string.Format("[WatchProcess {0} {1}]", uniqueID, ProcessName);
            }
        }

        public string ProcessName { get; private set; }

        public string ProcessPath { get; private set; }

        public Process ProcessWatched
        {
            get
            {
                return processWatched;
            }
            private set
            {
                // An already exited process gets no Exited hook. The new handler is attached
                // before the old one is detached, so assigning the same process again leaves
                // exactly one subscription.
                if (value != null && !value.HasExited)
                {
                    value.EnableRaisingEvents = true;
                    value.Exited += ProcessExitedEventHandler;
                }

                if (processWatched != null)
                {
                    processWatched.Exited -= ProcessExitedEventHandler;
                }

                processWatched = value;

                // Every assignment, including a null from a failed FindProcess, restarts both
                // clocks, so WaitRunTime and CheckProcessResponding are measured from the moment
                // the process was found.
                FoundProcess = DateTime.Now;
                ProcessResponsive = DateTime.Now;
            }
        }

        public bool Retry
        {
            get
            {
                return Retries >= 0;
            }
        }

        public double WaitRunTime { get; private set; }

        public double WaitStartTime { get; private set; }

        private DateTime Created { get; set; }

        private DateTime FoundProcess { get; set; }

        private bool KillOnFail { get; set; }

        private DateTime ProcessResponsive { get; set; }

        private int Retries { get; set; }

        /// <summary>
        /// Closes all processes with specified path
        /// so intruding processed from other sourses won't be affected.
        /// </summary>
        /// <param name="name"></param>
        /// <param name="path"></param>
        /// <param name="forceKill"></param>
        public static IDictionary<string, string> CloseProcess(string name, string path, bool forceKill = false)
        {
            // The result holds both closed processes (key: a description, value: the executable
            // path) and failures (key: a warning label, value: the exception message); an empty
            // name or path closes nothing and returns an empty dictionary.
            IDictionary<string, string> closeProcessFails = new Dictionary<string, string>();
            if (!string.IsNullOrEmpty(path) && !string.IsNullOrEmpty(name))
            {
                // The counter goes into every key. Warning keys hold only the name and this
                // counter, so incrementing it keeps Dictionary.Add from throwing on a second
                // failure; for example, a close followed by a failure gives keys containing (0 and
                // Warning(1).
                int status = 0;
                string normalizedName = name.ToString().ToLowerInvariant();
                foreach (Process process in Process.GetProcessesByName(normalizedName))
                {
                    try
                    {
                        process.Refresh();
                        // Only processes whose executable path starts with path, ignoring case,
                        // are touched, so a program with the same name in another folder keeps
                        // running.
                        if (!process.HasExited && process.MainModule != null && !string.IsNullOrEmpty(process.MainModule.FileName) && process.MainModule.FileName.StartsWith(path, StringComparison.OrdinalIgnoreCase))
                        {
                            closeProcessFails.Add(string.Format("Closed process: {0}({1}, pid: {2}, path: {3})", process.ProcessName, status, process.Id, process.MainModule.FileName), process.MainModule.FileName);
                            status++;

                            // A graceful close is tried first unless forceKill is set; Kill
                            // follows only when CloseMainWindow returns false, as it does for a
                            // process without a main window.
                            if (forceKill || !process.CloseMainWindow())
                            {
                                process.Kill();
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Accessing MainModule or killing can throw for a single process; that
                        // process is recorded and the loop moves on to the next one.
                        closeProcessFails.Add(string.Format("WatchProcess Close: {0} Warning({1}): ", name, status), ex.Message);
                        status++;
                    }
                }
            }
            return closeProcessFails;
        }

        public void CloseProcess(bool forceKill = false)
        {
            try
            {
                // Acts only on the tracked process, unlike the static overload, which matches
                // every process by name and path.
                if (ProcessWatched != null && !ProcessWatched.HasExited)
                {
                    if (forceKill)
                    {
                        LogEvent(this, "Force killing process {0} located in {1}", ProcessWatched.ProcessName, ProcessPath);
                        ProcessWatched.Kill();
                        return;
                    }
                    // A true result only means the close request was sent; the process may still
                    // be running when "Closed" is logged.
                    if (!ProcessWatched.CloseMainWindow())
                    {
                        LogEvent(this, "Unable to close so Killing process {0} located in {1}", ProcessWatched.ProcessName, ProcessPath);
                        ProcessWatched.Kill();
                        return;
                    }

                    LogEvent(this, "Closed process {0} located in {1}", ProcessWatched.ProcessName, ProcessPath);
                }
                else
                {
                    LogEventVerbose(this, "No process to close");
                }
            }
            catch (Exception ex)
            {
                LogEvent(this, "Closing failed for process {0} located in {1} innerException: {2}", ProcessWatched.ProcessName, ProcessPath, ex.Message);
                // This resolves to the hiding FailedForward below, so with KillOnFail a failed
                // close is followed by a forced kill of every matching process.
                FailedForward(this, new WatcherEventArgs(ex));
            }
        }

        protected override void Dispose(bool disposing)
        {
            lock (processWatchedLock)
            {
                if (ProcessWatched != null)
                {
                    LogEventVerbose(this, "Disposed \"{0}\" with path \"{1}\"", ProcessName, ProcessPath);
                    // Assigning null detaches the Exited handler through the setter.
                    ProcessWatched = null;
                }
            }
            // Zeroing the limits makes IsRunning false, which ends the loop in Run and makes
            // ProcessExitedEventHandler ignore a later exit.
            WaitStartTime = 0.0;
            WaitRunTime = 0.0;
            CheckProcessResponding = 0.0;

            base.Dispose(disposing);
        }

        /// <summary>
        /// Hides rather than overrides the base method, so only calls bound to WatchProcess at
        /// compile time, such as those inside this class, reach the kill step; the kill targets
        /// every process matching name and path, not just the tracked one.
        /// </summary>
        internal new void FailedForward(object sender, WatcherEventArgs args)
        {
            base.FailedForward(sender, args);
            if (KillOnFail)
            {
                LogEventVerbose(this, "KillOnFail active");
                CloseProcess(ProcessName, ProcessPath, true);
            }
        }

        internal override void Run(object data = null)
        {
            while (IsRunning)
            {
                // The clock is read once per pass so both timeout checks use the same instant;
                // each timeout breaks out of the loop so Stop runs after FailedForward.
                DateTime time = DateTime.Now;
                lock (processWatchedLock)
                {
                    if (ProcessWatched != null)
                    {
                        if (CheckProcessResponding > 0.0)
                        {
                            // ProcessResponsive advances on every responsive poll, so the limit
                            // measures continuous unresponsiveness, not the total time spent
                            // unresponsive.
                            if (ProcessWatched.Responding)
                            {
                                ProcessResponsive = DateTime.Now;
                            }
                            else if (CheckTimeElapsed(CheckProcessResponding, time, ProcessResponsive))
                            {
                                LogEvent(this, "CheckProcessResponding process is not responding (timeout: {0})", CheckProcessResponding);
                                FailedForward(this, WatcherEventArgs.Empty);
                                break;
                            }
                        }
                        if (CheckTimeElapsed(WaitRunTime, time, FoundProcess))
                        {
                            LogEvent(this, "WaitRunTime exeeded (timeout: {0})", WaitRunTime);
                            FailedForward(this, WatcherEventArgs.Empty);
                            break;
                        }
                    }
                    else if (CheckTimeElapsed(WaitStartTime, time, Created))
                    {
                        // The start limit counts from Created because no process has been found
                        // yet.
                        LogEvent(this, "WaitStartTime exeeded (timeout: {0})", WaitStartTime);
                        FailedForward(this, WatcherEventArgs.Empty);
                        break;
                    }
                    else
                    {
                        // Stops the method from runnning as often.... if process is found. The sleep is done below. If not found this time it is searched again
                        ProcessWatched = FindProcess();
                    }
                }
                // ProcessWatched is read outside the lock here; a found process slows polling to
                // 5000 ms, while searching polls every 500 ms.
                Thread.Sleep(ProcessWatched != null ? TimeStep : TimeStepFindProcess);
            }
            Stop();
        }

        /// <summary>
        /// Returns the first running process with this name whose executable path starts with
        /// ProcessPath. A process that throws while being inspected is logged and skipped, and null
        /// means nothing matched on this pass.
        /// </summary>
        private Process FindProcess()
        {
            if (!string.IsNullOrEmpty(ProcessName))
            {
                string normalizedName = ProcessName.ToLowerInvariant();
                foreach (Process process in Process.GetProcessesByName(normalizedName))
                {
                    try
                    {
                        process.Refresh();
                        if (!process.HasExited && process.MainModule != null && !string.IsNullOrEmpty(process.MainModule.FileName) && process.MainModule.FileName.StartsWith(ProcessPath, StringComparison.OrdinalIgnoreCase))
                        {
                            LogEventVerbose(this, "Found process \"{0}\" with path \"{1}\" and PID: {2}", process.ProcessName, ProcessPath, process.Id);
                            return process;
                        }
                    }
                    catch (Exception ex)
                    {
                        LogEventVerbose(this, "Find: Process name: {0} caused an exception: {1}", ProcessName, ex.Message);
                    }
                }
            }
            LogEventVerbose(this, "Did not find process \"{0}\" with path \"{1}\"", ProcessName, ProcessPath);
            return null;
        }

        private void ProcessExitedEventHandler(object sender, EventArgs e)
        {
            if (IsRunning)
            {
                // Runs on the thread that raises Exited, outside processWatchedLock. Exit code 0
                // is only logged and is not sent to SuccessForward; any other code fails with that
                // code, and both paths end with Stop.
                int exitCode = (sender as Process).ExitCode;
                if (exitCode == 0)
                {
                    LogEventVerbose(this, "Process \"{0}\" with path \"{1}\" has exited with exitCode {2}", ProcessName, ProcessPath, exitCode);
                }
                else
                {
                    LogEvent(this, "Process \"{0}\" with path \"{1}\" failed with exitCode {2}", ProcessName, ProcessPath, exitCode);
                    FailedForward(this, new WatcherEventArgs(exitCode));
                }
                Stop();
            }
        }
    }
}
