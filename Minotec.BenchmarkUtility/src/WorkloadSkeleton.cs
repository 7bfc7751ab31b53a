/*
 * Wraps a workload content object in a small state machine that runs each phase on a thread-pool
 * thread and reports progress through wait handles and events. Init, SingleInit, Work and Deinit
 * set the matching state, then queue a worker that checks the state is still that phase, calls the
 * content, records a response code and returns to Idle. The State setter keeps two manual-reset
 * handles in step with the state: IdleEvent is signaled in Idle or Exit, and WorkExtraEvent only
 * in WorkExtra. Once Exit is reached, later assignments no longer change the state or raise
 * StateChanged. Exceptions from the content are logged and kept as text for GetLastError.
 */
using System;
using System.Threading;

namespace Minotec.BenchmarkUtility
{
    internal class WorkloadSkeleton : IWorkload
    {
        public event EventHandler<WorkloadLogEventArgs> LogEntry;
        public event EventHandler<WorkloadStateChangedArgs> StateChanged;

        /// <summary>
        /// Starts signaled, so a WaitForIdle before any phase has run returns true at once.
        /// </summary>
        readonly EventWaitHandle idleEvent = new EventWaitHandle(true, EventResetMode.ManualReset);
        WorkloadResponseCode lastResponseCode;
        /// <summary>
        /// Holds the full text of the last exception caught by a worker; it is written on pool
        /// threads and read by callers of GetLastError.
        /// </summary>
        volatile string lastResponse = string.Empty;
        volatile WorkloadState state;
        IWorkloadContent workloadContent;
        /// <summary>
        /// Starts unsignaled; it is set only while the state is WorkExtra.
        /// </summary>
        readonly EventWaitHandle workExtraEvent = new EventWaitHandle(false, EventResetMode.ManualReset);

        public WorkloadSkeleton(IWorkloadContent workloadContent)
        {
            this.workloadContent = workloadContent;
            // Lets the content switch the skeleton into WorkExtra while a phase is running, and
            // routes the content's log entries out through this object's LogEntry event.
            workloadContent.EnterWorkExtra += OnEnterWorkExtra;
            workloadContent.LogEntry += OnWorkloadContentLogEntry;
        }

        public EventWaitHandle IdleEvent { get { return idleEvent; } }
        public string Results { get { return workloadContent.Results(); } }
        /// <summary>
        /// Write-only: the XML is loaded into a parser from the factory, and the content receives
        /// that parser rather than the raw string.
        /// </summary>
        public string Settings { set { var parser = BenchmarkUtilityFactory.Instance.CreateSettingsParser(); parser.SetXml(value); workloadContent.Settings(parser); } }

        public WorkloadState State
        {
            get
            {
                return state;
            }

            set
            {
                var stateChanged = false;
                // Exit is sticky: once stored, any new value is ignored, and the handles below are
                // recomputed from Exit, so IdleEvent stays set and WorkExtraEvent stays reset.
                if (state != WorkloadState.Exit)
                {
                    state = value;
                    stateChanged = true;
                }

                // The handles follow the stored state, not the requested value, so assigning Work
                // after Exit still leaves IdleEvent signaled.
                if (state == WorkloadState.Idle || state == WorkloadState.Exit)
                {
                    IdleEvent.Set();
                }
                else
                {
                    IdleEvent.Reset();
                }

                if (state == WorkloadState.WorkExtra)
                {
                    WorkExtraEvent.Set();
                }
                else
                {
                    WorkExtraEvent.Reset();
                }

                // Raised on whichever thread made the assignment, which for phase completions is a
                // pool thread.
                if (stateChanged && StateChanged != null)
                    StateChanged(this, new WorkloadStateChangedArgs(value));
            }
        }

        public EventWaitHandle WorkExtraEvent { get { return workExtraEvent; } }

        public void Cancel()
        {
            workloadContent.Cancel();
        }

        public void CleanUp()
        {
            workloadContent.Cleanup();
        }

        public void Deinit()
        {
            // The state is set before the worker is queued, so IdleEvent is already reset when
            // this returns and a following WaitForIdle blocks until AsyncDeinit sets Idle.
            State = WorkloadState.Deinit;
            ThreadPool.QueueUserWorkItem(AsyncDeinit);
        }

        public void Finish()
        {
            workloadContent.Finish();
        }

        public WorkloadResponseCode GetLastError() { return lastResponseCode; }

        /// <summary>
        /// Reading the message clears it, so a second call returns an empty message with the same
        /// response code.
        /// </summary>
        public WorkloadResponseCode GetLastError(out string errorMessage)
        {
            errorMessage = lastResponse;
            lastResponse = string.Empty;
            return lastResponseCode;
        }

        public void Init()
        {
            State = WorkloadState.Init;
            ThreadPool.QueueUserWorkItem(AsyncInit);
        }

        public void SingleInit()
        {
            State = WorkloadState.SingleInit;
            ThreadPool.QueueUserWorkItem(AsyncSingleInit);
        }

        /// <summary>
        /// The timeout is in milliseconds; the result is false if the handle was not signaled in
        /// time.
        /// </summary>
        public bool WaitForIdle(int timeout)
        {
            return IdleEvent.WaitOne(timeout);
        }

        public bool WaitForWorkExtra(int timeout)
        {
            return WorkExtraEvent.WaitOne(timeout);
        }

        public void Work()
        {
            State = WorkloadState.Work;
            ThreadPool.QueueUserWorkItem(AsyncWork);
        }

        private void AsyncDeinit(object foo)
        {
            // If the state changed between queuing and running, for example to Exit, the content
            // is not called and DeinitError is recorded.
            if (State == WorkloadState.Deinit)
            {
                // The content's Deinit reports success as a bool; an exception leaves this false,
                // so a thrown error is recorded as DeinitError.
                var ret = false;
                try
                {
                    ret = workloadContent.Deinit();
                }
                catch (Exception e)
                {
                    lastResponse = e.ToString();
                    OnWorkloadContentLogEntry(null, new WorkloadLogEventArgs(false, e.ToString()));
                }
                if (ret)
                {
                    lastResponseCode = WorkloadResponseCode.DeinitOK;
                }
                else
                {
                    lastResponseCode = WorkloadResponseCode.DeinitError;
                }
            }
            else
            {
                lastResponseCode = WorkloadResponseCode.DeinitError;
            }

            // Every path ends here, which signals IdleEvent; if Exit was stored meanwhile, the
            // state stays Exit.
            State = WorkloadState.Idle;
        }

        private void AsyncInit(object foo)
        {
            if (State == WorkloadState.Init)
            {
                // Starts as Error so that an exception from the content maps to InitError in the
                // switch below.
                var ret = WorkloadContentResult.Error;
                try
                {
                    ret = workloadContent.Init();
                }
                catch (Exception e)
                {
                    lastResponse = e.ToString();
                    OnWorkloadContentLogEntry(null, new WorkloadLogEventArgs(false, e.ToString()));
                }
                switch (ret)
                {
                    case WorkloadContentResult.OK:
                        lastResponseCode = WorkloadResponseCode.InitOK;
                        break;

                    case WorkloadContentResult.Cancel:
                        lastResponseCode = WorkloadResponseCode.InitCancel;
                        break;

                    case WorkloadContentResult.Error:
                        lastResponseCode = WorkloadResponseCode.InitError;
                        break;

                    // Any other result value leaves the previous response code in place.
                    default:
                        break;
                }
            }
            else
            {
                lastResponseCode = WorkloadResponseCode.InitError;
            }

            State = WorkloadState.Idle;
        }

        private void AsyncSingleInit(object foo)
        {
            // Same pattern as AsyncInit, mapped to the SingleInit response codes.
            if (State == WorkloadState.SingleInit)
            {
                var ret = WorkloadContentResult.Error;
                try
                {
                    ret = workloadContent.SingleInit();
                }
                catch (Exception e)
                {
                    lastResponse = e.ToString();
                    OnWorkloadContentLogEntry(null, new WorkloadLogEventArgs(false, e.ToString()));
                }
                switch (ret)
                {
                    case WorkloadContentResult.OK:
                        lastResponseCode = WorkloadResponseCode.SingleInitOK;
                        break;

                    case WorkloadContentResult.Cancel:
                        lastResponseCode = WorkloadResponseCode.SingleInitCancel;
                        break;

                    case WorkloadContentResult.Error:
                        lastResponseCode = WorkloadResponseCode.SingleInitError;
                        break;

                    default:
                        break;
                }
            }
            else
            {
                lastResponseCode = WorkloadResponseCode.SingleInitError;
            }

            State = WorkloadState.Idle;
        }

        private void AsyncWork(object foo)
        {
            // A WorkExtra state set by the content does not affect this check, since it is made
            // once before the content runs.
            if (State == WorkloadState.Work)
            {
                var ret = WorkloadContentResult.Error;
                try
                {
                    ret = workloadContent.Work();
                }
                catch (Exception e)
                {
                    lastResponse = e.ToString();
                    OnWorkloadContentLogEntry(null, new WorkloadLogEventArgs(false, e.ToString()));
                }
                switch (ret)
                {
                    case WorkloadContentResult.OK:
                        lastResponseCode = WorkloadResponseCode.WorkOK;
                        break;

                    case WorkloadContentResult.Cancel:
                        lastResponseCode = WorkloadResponseCode.WorkCancel;
                        break;

                    case WorkloadContentResult.Error:
                        lastResponseCode = WorkloadResponseCode.WorkError;
                        break;

                    // Work is the only phase that maps a BatteryDepleted result to its own
                    // response code.
                    case WorkloadContentResult.BatteryDepleted:
                        lastResponseCode = WorkloadResponseCode.WorkBatteryDepleted;
                        break;

                    default:
                        break;
                }
            }
            else
            {
                lastResponseCode = WorkloadResponseCode.WorkError;
            }

            // Setting Idle here also resets WorkExtraEvent if the content had entered WorkExtra
            // during the run.
            State = WorkloadState.Idle;
        }

        private void OnEnterWorkExtra(object foo, EventArgs args)
        {
            // Setting WorkExtra resets IdleEvent and signals WorkExtraEvent until the running
            // worker returns the state to Idle.
            State=WorkloadState.WorkExtra;
        }

        void OnWorkloadContentLogEntry(object sender, WorkloadLogEventArgs e)
        {
            // Exceptions caught by the workers come through here with a null sender, while content
            // log entries keep the content's sender.
            if (LogEntry != null)
                LogEntry(sender, e);
        }
    }
}
