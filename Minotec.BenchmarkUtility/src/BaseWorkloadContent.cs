using System;
using System.Windows.Threading;

namespace Minotec.BenchmarkUtility
{
    /// <summary>
    /// Base of the content of a workload window. It keeps the settings, a result builder and the
    /// cancel request, and sends log lines through LogEntry. Each phase is virtual; by itself a
    /// phase succeeds without doing anything, so a subclass that only names itself is a workload
    /// whose window merely has to come up.
    /// </summary>
    public abstract class BaseWorkloadContent : IWorkloadContent
    {
        private readonly IWorkloadResultBuilder resultBuilder;
        private ISettingsParser settingsParser;
        private volatile bool cancelled;

        /// <summary>
        /// The base needs nothing of the window; subclasses keep their own typed reference.
        /// </summary>
        protected BaseWorkloadContent(DispatcherObject parentWindow)
        {
            resultBuilder = BenchmarkUtilityFactory.Instance.CreateWorkloadResultBuilder();
        }

        public event EventHandler EnterWorkExtra;

        public event EventHandler<WorkloadLogEventArgs> LogEntry;

        /// <summary>
        /// Name the suite uses for this workload; it starts every log line of the phases.
        /// </summary>
        public abstract string GetWorkloadName();

        protected ISettingsParser SettingsParser
        {
            get { return settingsParser; }
        }

        protected IWorkloadResultBuilder ResultBuilder
        {
            get { return resultBuilder; }
        }

        protected bool IsCancelled
        {
            get { return cancelled; }
        }

        public virtual void Settings(ISettingsParser settings)
        {
            settingsParser = settings;
        }

        public virtual WorkloadContentResult SingleInit()
        {
            LogVerbose(GetWorkloadName() + ": SingleInit");
            return WorkloadContentResult.OK;
        }

        /// <summary>
        /// Starts a new run: earlier results and a cancel request are dropped.
        /// </summary>
        public virtual WorkloadContentResult Init()
        {
            LogVerbose(GetWorkloadName() + ": Init");
            cancelled = false;
            resultBuilder.Clear();
            return WorkloadContentResult.OK;
        }

        public virtual WorkloadContentResult Work()
        {
            LogVerbose(GetWorkloadName() + ": Work");
            return cancelled ? WorkloadContentResult.Cancel : WorkloadContentResult.OK;
        }

        public virtual bool Deinit()
        {
            LogVerbose(GetWorkloadName() + ": Deinit");
            return true;
        }

        /// <summary>
        /// The result XML; empty while nothing has been added.
        /// </summary>
        public virtual string Results()
        {
            return resultBuilder.GetResults() == null ? string.Empty : resultBuilder.GetXMLString();
        }

        public virtual void Cancel()
        {
            cancelled = true;
        }

        public virtual void Finish()
        {
        }

        public virtual void Cleanup()
        {
        }

        public void Log(string message)
        {
            OnLogEntry(new WorkloadLogEventArgs(false, message));
        }

        public void LogVerbose(string message)
        {
            OnLogEntry(new WorkloadLogEventArgs(true, message));
        }

        private void OnLogEntry(WorkloadLogEventArgs args)
        {
            var handler = LogEntry;
            if (handler != null)
            {
                handler(this, args);
            }
        }
    }
}
