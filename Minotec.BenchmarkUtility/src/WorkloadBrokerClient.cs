using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;

namespace Minotec.BenchmarkUtility
{
    /// <summary>
    /// Runs the workload process and talks to it over redirected standard streams. Commands go out
    /// as text lines, and replies come back as "code text" lines handled on the output reader
    /// thread. The state and a set of wait handles track the progress of the protocol.
    /// </summary>
    internal class WorkloadBrokerClient : IWorkload
    {
        #region private constant values
        private const int SemFailCriticalErrors = 1;
        private const int SemNoGpFaultErrorBox = 2;
        #endregion private constant values




        #region private nested class WorkloadData

        private class EnterStateParameters
        {
            public WorkloadState State { get; set; }

            public string Command { get; set; }

            public EnterStateParameters(WorkloadState state, string command)
            {
                State = state;
                Command = command;
            }
        }

        #endregion private nested class WorkloadData




        #region private fields
        private volatile string lastResponse;
        private WorkloadResponseCode lastResponseCode;
        private Process process;
        private bool processSpawned = false;

        private StringBuilder resultsStringBuilder = null;
        private volatile WorkloadState state;

        /// <summary>
        /// Starts signaled, so a wait for idle succeeds before any command has been sent.
        /// </summary>
        private EventWaitHandle idleEvent = new EventWaitHandle(true, EventResetMode.ManualReset);
        private EventWaitHandle responseEvent = new EventWaitHandle(false, EventResetMode.AutoReset);
        /// <summary>
        /// A timeout in milliseconds for ReadResponse, which the "ipc_timeout" setting replaces.
        /// </summary>
        private int responseTimeout = 60000;
        private EventWaitHandle resultEvent = new EventWaitHandle(false, EventResetMode.AutoReset);
        private SettingsParser settingsParser = new SettingsParser();
        private EventWaitHandle workExtraEvent = new EventWaitHandle(false, EventResetMode.ManualReset);
        #endregion private fields




        [DllImport("kernel32.dll", EntryPoint = "SetErrorMode", SetLastError = true)]
        private static extern int SetErrorMode(int mode);




        #region internal
        internal WorkloadBrokerClient()
        {
            process = new Process();
            process.OutputDataReceived += new DataReceivedEventHandler(OnReadStdout);
            process.ErrorDataReceived += new DataReceivedEventHandler(OnReadError);
            process.Exited += new EventHandler(OnExit);
            process.EnableRaisingEvents = true;
        }


        /// <summary>
        /// This runs on the finalizer thread and may block for up to a second while waiting for an
        /// exit.
        /// </summary>
        ~WorkloadBrokerClient()
        {
            CleanUp();
        }
        #endregion internal




        #region public interface
        #region events

        /// <summary>
        /// Called when a new log message is received.
        /// </summary>
        /// <remarks>
        /// Events may be called from event handler threads.
        /// </remarks>
        public event EventHandler<WorkloadLogEventArgs> LogEntry;

        /// <summary>
        /// Called when the internal state of the the workload object changes.
        /// </summary>
        /// <remarks>
        /// Events may be called from event handler threads.
        /// </remarks>
        public event EventHandler<WorkloadStateChangedArgs> StateChanged;

        #endregion events




        #region properties

        public EventWaitHandle IdleEvent
        {
            get { return idleEvent; }
        }

        public EventWaitHandle ResultEvent
        {
            get { return resultEvent; }
        }

        /// <summary>
        /// The result string from the workload. Block until the result string is available.
        /// </summary>
        public string Results
        {
            // When nothing has been collected, results are requested and the getter waits up to 5
            // s for ResultEnd. After a timeout it may return a partial or empty string.
            get
            {
                if (ResultsStringContents == string.Empty)
                {
                    SendCommandThreaded(WorkloadState.Idle, "results");
                    ResultEvent.WaitOne(5000);
                }
                return ResultsStringContents;
            }
        }


        /// <summary>
        /// XML-formatted settings to be passed to workload.
        /// </summary>
        public string Settings
        {
            set
            {
                settingsParser.SetXml(value);
                // A value above int.MaxValue is truncated by the cast to int.
                responseTimeout = (int)settingsParser.GetLongValue("ipc_timeout", responseTimeout);
                // Changing the settings discards any results collected so far.
                InitializeResultsString();
            }
        }


        /// <summary>
        /// The current state of the workload.
        /// </summary>
        public WorkloadState State
        {
            get
            {
                return state;
            }

            // Once Exit is entered it is never left. The handles are still updated from the
            // current state, but no StateChanged event is raised after that point.
            set
            {
                bool stateChanged = false;
                if (state != WorkloadState.Exit)
                {
                    // Anything stays as Exit state once it enters it.
                    state = value;
                    stateChanged = true;
                }
            
                // Exit also counts as idle, so waiters are released when the process goes away.
                if (state == WorkloadState.Idle || state == WorkloadState.Exit)
                {
                    IdleEvent.Set();
                }
                else
                {
                    IdleEvent.Reset();
                }

                // This is a hack to make sure that the watchdog get the executed event
                // signal the watchdog to the executed event for each extra workload test regardless
                // of if it is series or save for later extra.
                if (State == WorkloadState.WorkExtra)
                {
                    WorkExtraEvent.Set();
                }
                else
                {
                    WorkExtraEvent.Reset();
                }

                if (stateChanged && StateChanged != null)
                {
                    StateChanged(this, new WorkloadStateChangedArgs(state));
                }
            }
        }

        /// <summary>
        /// This event will be signaled each time the watchdog workload
        /// an extra test has been executed.
        /// </summary>
        /// <remarks>
        /// This will be signaled for each extra test, also if we are running
        /// tests using the 'save for later' option
        /// </remarks>
        public EventWaitHandle WorkExtraEvent
        {
            get { return workExtraEvent; }
        }

        private string ResultsStringContents
        {
            get
            {
                if (resultsStringBuilder == null)
                {
                    InitializeResultsString();
                }
                return resultsStringBuilder.ToString();
            }
        }

        #endregion properties




        #region methods

        public void Cancel()
        {
            SendCommandThreaded(WorkloadState.Idle, "cancel");
        }


        /// <summary>
        /// Asks the process to exit and allows one second to reach Idle or Exit before killing it.
        /// The kill takes the same lock as WriteCommand, so it cannot interrupt a write that is in
        /// progress.
        /// </summary>
        public void CleanUp()
        {
            if (processSpawned && !process.HasExited)
            {
                // Ask process to exit and wait for it if not ready
                ThreadPool.QueueUserWorkItem(SendCommand, new EnterStateParameters(WorkloadState.Exit, "exit"));
                if (!WaitForIdle(1000))
                {
                    lock (process)
                    {
                        process.Kill();
                    }
                }
            }
        }


        /// <summary>
        /// Deinitialize the workload.
        /// </summary>
        public void Deinit()
        {
            // The state is set before queuing because SendCommand only writes "deinit" while the
            // state still equals Deinit.
            State = WorkloadState.Deinit;
            SendCommandThreaded(WorkloadState.Deinit, "deinit");
        }


        /// <summary>
        /// Exit the workload.
        /// </summary>
        public void Exit()
        {
            SendCommandThreaded(WorkloadState.Exit, "exit");
        }


        /// <summary>
        /// Finish the workload apart.
        /// </summary>
        public void Finish()
        {
            SendCommandThreaded(WorkloadState.Idle, "finish");
        }


        /// <summary>
        /// Get the error code of the last state transition.
        /// </summary>
        /// <remarks>
        /// The error code may change in between GetLastError calls.
        /// </remarks>
        public WorkloadResponseCode GetLastError()
        {
            // Clears any pending response signal, so the next ReadResponse waits for a fresh
            // reply.
            responseEvent.Reset();

            return lastResponseCode;
        }


        /// <summary>
        /// Get the error code of the last state transition.
        /// </summary>
        /// <param name="errorMessage">The error message if any.</param>
        /// <returns>Last workload response code</returns>
        /// <remarks>
        /// The error code may change in between GetLastError calls.
        /// </remarks>
        public WorkloadResponseCode GetLastError(out string errorMessage)
        {
            responseEvent.Reset();
            errorMessage = lastResponse;
            return lastResponseCode;
        }



        /// <summary>
        /// Initialize the workload.
        /// </summary>
        public void Init()
        {
            // This must precede the queued send, because SendCommand drops Init unless the state
            // is Init at the moment it runs.
            State = WorkloadState.Init;
            SendCommandThreaded(WorkloadState.Init, "init");
        }


        /// <summary>
        /// Asynchronous API for sending commands.
        /// </summary>
        /// <param name="pars_">
        /// Parameters for entering the state.
        /// </param>
        public void SendCommand(object pars_)
        {
            // Commands run on the thread pool, so their order relative to one another is not
            // guaranteed.
            EnterStateParameters parameters = (EnterStateParameters)pars_;

            if (State == WorkloadState.Exit)
            {
                return;
            }

            switch (parameters.State)
            {
                case WorkloadState.Exit:
                case WorkloadState.Idle:
                    // Any state permitted
                    WriteCommand(parameters.Command);
                    break;

                // The settings XML is sent line by line, framed as settings_begin, settings_more
                // <line>, and settings_end. Blank lines are dropped.
                case WorkloadState.Settings:
                    {
                        // We cannot send more command if workload process has exited.
                        if (State != parameters.State)
                        {
                            break;
                        }

                        // Signal that message is coming
                        WriteCommand(parameters.Command + "_begin");

                        // Escape for writing
                        char[] lineSeparators = { '\r', '\n' };
                        var lines = settingsParser.ToString().Split(lineSeparators, StringSplitOptions.RemoveEmptyEntries);
                        foreach (var line in lines)
                        {
                            WriteCommand(parameters.Command + "_more " + line);
                        }

                        // Signal that everything has been sent
                        WriteCommand(parameters.Command + "_end");
                    }
                    break;

                // These commands are sent only if the state has not changed since it was
                // requested. A reply or an exit in the meantime discards the command.
                case WorkloadState.SingleInit:
                case WorkloadState.Init:
                case WorkloadState.Work:
                case WorkloadState.Deinit:
                    if (State == parameters.State)
                    {
                        WriteCommand(parameters.Command);
                    }
                    break;
            }
        }


        /// <summary>
        /// This method start the async execution of SendCommand.
        /// </summary>
        /// <param name="state">New state</param>
        /// <param name="command">Command to send to the workload process.</param>
        /// <remarks>
        /// Use this method if the sending process holds locks that must be released while
        /// sending the command.
        /// </remarks>
        public void SendCommandThreaded(WorkloadState state, string command)
        {
            ThreadPool.QueueUserWorkItem(SendCommand, new EnterStateParameters(state, command));
        }


        /// <summary>
        /// Initialize one instance of the workload.
        /// </summary>
        public void SingleInit()
        {
            // Starts the process if it is not already running, then sends the settings and waits
            // without limit for Idle or Exit. Only after a SettingsOK reply does it move on to
            // singleinit.
            InitializeResultsString();

            if (InitProcess())
            {
                LogVerbose("Sending settings");

                State = WorkloadState.Settings;
                SendCommandThreaded(WorkloadState.Settings, "settings");

                // This loop has no timeout. It relies on Exit also setting IdleEvent if the
                // process dies.
                do
                {
                } while (!WaitForIdle(100));

                WorkloadResponseCode result = GetLastError();

                LogVerbose("Response " + result);

                if (WorkloadResponseCode.SettingsOK == result)
                {
                    State = WorkloadState.SingleInit;
                    SendCommandThreaded(WorkloadState.SingleInit, "singleinit"); // idle state will not be entered but SingleInit instead will maintain current singleinit state
                }
            }
            else
            {
                lastResponseCode = WorkloadResponseCode.SingleInitError;
                lastResponse = "Initializing process failed.";
                State = WorkloadState.Exit;
            }
        }


        /// <summary>
        /// Wait for the workload to reach idle state.
        /// </summary>
        /// <param name="timeout">Timeout in milliseconds</param>
        /// <returns>True if idle state reached, false otherwise</returns>
        public bool WaitForIdle(int timeout)
        {
            return IdleEvent.WaitOne(timeout);
        }


        /// <summary>
        /// Wait for the workload to exectute an extra workload test.
        /// </summary>
        /// <param name="timeout">Timeout in milliseconds</param>
        /// <returns>True if extra workload test executed, false otherwise</returns>
        public bool WaitForWorkExtra(int timeout)
        {
            return WorkExtraEvent.WaitOne(timeout);
        }


        /// <summary>
        /// Start the workload.
        /// </summary>
        public void Work()
        {
            State = WorkloadState.Work;
            SendCommandThreaded(WorkloadState.Work, "work");
        }
        #endregion methods
        #endregion public interface




        #region internal methods
        /// <summary>
        /// Grows capacity to twice the needed length, so a 100 KB total reserves 200 KB. Lines are
        /// appended without any separator.
        /// </summary>
        private void AppendToResultsString(string line)
        {
            if (resultsStringBuilder == null)
            {
                InitializeResultsString();
            }

            if (resultsStringBuilder.Length + line.Length >= resultsStringBuilder.Capacity)
            {
                resultsStringBuilder.Capacity = 2 * (resultsStringBuilder.Length + line.Length);
            }
            resultsStringBuilder.Append(line);
        }


        private ProcessStartInfo GetBasicProcessStartInfo(string binary, string arguments)
        {
            var psi = new ProcessStartInfo()
            {
                CreateNoWindow = true,
                FileName = binary,
                Arguments = arguments,
                UseShellExecute = false,
                RedirectStandardInput = true,
                RedirectStandardOutput = true,
                RedirectStandardError = true,
                StandardOutputEncoding = new UTF8Encoding(encoderShouldEmitUTF8Identifier: false)
            };
            return psi;
        }


        private void InitializeResultsString()
        {
            // The initial capacity is 1 MiB of characters.
            resultsStringBuilder = new StringBuilder(16 * 65536);
        }


        /// <summary>
        /// The process is started only once. It must first report Ready, and it then receives this
        /// process's id in a "watchdog" command, which must be answered with WatchdogOK. Both
        /// replies are limited by responseTimeout.
        /// </summary>
        private bool InitProcess()
        {
            LogVerbose("Initializing process");

            if (processSpawned)
            {
                LogVerbose("Process already running");
                return true;
            }

            bool success = true;

            // Suppresses system error dialogs while the child starts. The previous mode is
            // restored at the end, but not if Start throws.
            int oldErrorMode = SetErrorMode(SemFailCriticalErrors | SemNoGpFaultErrorBox);
            string workloadbin = settingsParser.GetBinFilePath("binary");
            string wrapper = settingsParser.GetValue("workload_wrapper_binary");

            // These are set on this process so that the wrapper arguments can expand them and the
            // child inherits them.
            Environment.SetEnvironmentVariable("PCMARK_WORKLOAD_BIN", workloadbin);
            Environment.SetEnvironmentVariable("PCMARK_WRAPPER_BIN", wrapper);

            string bin = string.Empty;
            string arguments = string.Empty;

            if (!string.IsNullOrEmpty(wrapper))
            {
                bin = wrapper;
                arguments = settingsParser.GetValue("workload_wrapper_arguments");
                arguments = Environment.ExpandEnvironmentVariables(arguments);
            }
            else
            {
                bin = workloadbin;
            }

            process.StartInfo = GetBasicProcessStartInfo(bin, arguments);
            LogVerbose("Starting process");

            bool processStarted;
            try
            {
                processStarted = process.Start();
            }
            catch (Win32Exception e)
            {
                throw new InvalidOperationException("Error executing workload " + process.StartInfo.FileName, e);
            }

            if (processStarted)
            {
                processSpawned = true;
                int sleepTime = (int)settingsParser.GetLongValue("debug_sleep", 0);
                if (sleepTime != 0)
                {
                    LogVerbose("Started process " + process.Id + " and sleeping for " + sleepTime + "ms");
                    Thread.Sleep(sleepTime);
                }
                // Reading begins only after the optional debug sleep. Replies sent earlier stay
                // buffered in the pipe rather than being lost.
                process.BeginOutputReadLine();
                process.BeginErrorReadLine();
                WorkloadResponseCode responseCode = ReadResponse();
                if (responseCode == WorkloadResponseCode.Ready)
                {
                    WriteCommand("watchdog " + Process.GetCurrentProcess().Id);
                    responseCode = ReadResponse();
                    if (responseCode != WorkloadResponseCode.WatchdogOK)
                    {
                        string message = string.Format("Workload watchdog did not start properly. Response: {0}", responseCode.ToString());
                        Log(message);
                        lastResponseCode = WorkloadResponseCode.SingleInitError;
                        lastResponse = message;
                        success = false;
                    }
                }
                else
                {
                    string message = string.Format("Workload did not salute properly. Response: {0}", responseCode.ToString());
                    Log(message);
                    lastResponseCode = WorkloadResponseCode.SingleInitError;
                    lastResponse = message;
                    success = false;
                }
            }
            else
            {
                Log("Process start failed, bin " + bin);
                lastResponseCode = WorkloadResponseCode.SingleInitError;
                lastResponse = "Workload process did not start properly";
                success = false;
            }

            SetErrorMode(oldErrorMode);

            return success;
        }


        private void Log(string message)
        {
            // Throws NullReferenceException if no LogEntry handler is attached.
            LogEntry(this, new WorkloadLogEventArgs(false, message));
        }


        private void LogVerbose(string message)
        {
            LogEntry(this, new WorkloadLogEventArgs(true, message));
        }


        /// <summary>
        /// Runs on the exit event thread. An exit that was not requested is recorded as
        /// ProcessExited before the state moves to Exit.
        /// </summary>
        private void OnExit(object sender, EventArgs e)
        {
            if (State != WorkloadState.Exit)
            {
                lastResponseCode = WorkloadResponseCode.ProcessExited;
                lastResponse = "Process exited unexpectedly";
                State = WorkloadState.Exit;
            }
        }


        private void OnReadError(object sendingProcess, DataReceivedEventArgs outLine)
        {
            if (outLine.Data != null)
            {
                LogVerbose(outLine.Data);
            }
        }


        /// <summary>
        /// Each line is "&lt;numeric code&gt; &lt;text&gt;". Log lines are forwarded and do not
        /// signal a response. Any other line updates the last response and signals responseEvent. A
        /// line that cannot be parsed becomes Unknown. A line with no text makes parts[1] throw,
        /// which also yields Unknown.
        /// </summary>
        private void OnReadStdout(object sendingProcess, DataReceivedEventArgs outLine)
        {
            try
            {
                if (outLine.Data == null)
                {
                    return;
                }

                char[] parseSeparators = { ' ' };
                var parts = outLine.Data.Split(parseSeparators, 2);

                WorkloadResponseCode responseCode = (WorkloadResponseCode)long.Parse(parts[0]);

                if (responseCode == WorkloadResponseCode.LogEntry)
                {
                    Log(parts[1]);
                    // Log entries are not responses from the process. Return without setting response event.
                    return;
                }

                if (responseCode == WorkloadResponseCode.VerboseLogEntry)
                {
                    LogVerbose(parts[1]);
                    return;
                }

                lastResponseCode = responseCode;
                lastResponse = parts[1];

                switch (lastResponseCode)
                {
                    case WorkloadResponseCode.InitOK:
                        State = WorkloadState.Idle;
                        break;

                    case WorkloadResponseCode.WorkOK:
                        State = WorkloadState.Idle;
                        break;

                    case WorkloadResponseCode.WorkError:
                        State = WorkloadState.Idle;
                        break;

                    case WorkloadResponseCode.SingleInitCancel:
                    case WorkloadResponseCode.InitCancel:
                    case WorkloadResponseCode.WorkCancel:
                        State = WorkloadState.Idle;
                        break;

                    case WorkloadResponseCode.WorkBatteryDepleted:
                        State = WorkloadState.Idle;
                        break;

                    case WorkloadResponseCode.SettingsOK:
                        State = WorkloadState.Idle;
                        break;

                    case WorkloadResponseCode.SettingsError:
                        State = WorkloadState.Idle;
                        break;

                    case WorkloadResponseCode.DeinitOK:
                        State = WorkloadState.Idle;
                        break;

                    case WorkloadResponseCode.DeinitError:
                        State = WorkloadState.Idle;
                        break;

                    case WorkloadResponseCode.WatchdogOK:
                        State = WorkloadState.Idle;
                        break;

                    case WorkloadResponseCode.WatchdogFailed:
                        State = WorkloadState.Idle;
                        break;

                    case WorkloadResponseCode.SingleInitOK:
                        State = WorkloadState.Idle;
                        break;

                    case WorkloadResponseCode.Ready:
                        State = WorkloadState.Idle;
                        break;


                    case WorkloadResponseCode.WorkExtra:
                        // When an extra test has been executed the state is set to WorkExtra
                        // so that anyone waiting for extra work is signaled.
                        State = WorkloadState.WorkExtra;
                        break;

                    case WorkloadResponseCode.InitError:
                        State = WorkloadState.Idle;
                        break;

                    // ResultBegin drops earlier content, so only the last results block survives.
                    case WorkloadResponseCode.ResultBegin:
                        InitializeResultsString();
                        break;

                    case WorkloadResponseCode.ResultLine:
                        AppendToResultsString(lastResponse);
                        break;

                    case WorkloadResponseCode.ResultEnd:
                        ResultEvent.Set();
                        break;

                    case WorkloadResponseCode.SingleInitError:
                        State = WorkloadState.Idle;
                        break;

                    case WorkloadResponseCode.ExitOK:
                        State = WorkloadState.Exit;
                        break;
                }
            }
            catch (Exception)
            {
                lastResponseCode = WorkloadResponseCode.Unknown;
                lastResponse = string.IsNullOrEmpty(outLine.Data) ? string.Empty : outLine.Data;
            }

            responseEvent.Set();
        }


        /// <summary>
        /// Returns ProcessExited without waiting if the process is gone, and NoResponse after
        /// responseTimeout milliseconds.
        /// </summary>
        private WorkloadResponseCode ReadResponse()
        {
            if (!processSpawned || process.HasExited)
            {
                return WorkloadResponseCode.ProcessExited;
            }
            else if (!responseEvent.WaitOne(responseTimeout))
            {
                return WorkloadResponseCode.NoResponse;
            }
            else
            {
                return lastResponseCode;
            }
        }


        /// <summary>
        /// The command text is written as raw UTF-8 bytes, followed by the writer's line
        /// terminator. The lock keeps lines from concurrent pool threads from interleaving.
        /// </summary>
        private void WriteCommand(string command)
        {
            // We can't send commands if we have no workload process or it has exited.
            lock (process)
            {
                if (processSpawned && !process.HasExited)
                {
                    byte[] data = Encoding.UTF8.GetBytes(command);
                    process.StandardInput.BaseStream.Write(data, 0, data.Length);
                    process.StandardInput.WriteLine();
                    process.StandardInput.Flush();
                }
            }
        }
        #endregion internal methods
    }
}
