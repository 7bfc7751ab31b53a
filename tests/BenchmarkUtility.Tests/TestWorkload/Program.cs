/*
 * A workload process for the broker tests whose phase outcomes, log messages and results all come
 * from its settings. Main runs the same Content either under the broker server, where a client
 * issues the phase commands, or under the broker simulator, which reads the settings from a file.
 * Content keeps one result builder, one stop event and one cancel flag across phases. Init resets
 * all three. Work waits on the stop event for up to work_time, and Cancel or Finish set that event
 * to end the wait early. Phase is the shared exit of every step: it fails only the phase named by
 * fail_in.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using Minotec.BenchmarkUtility;

namespace TestWorkload
{
    /// <summary>
    /// Workload content driven by its settings: work_time (ms), result_value, result_unit, no_result (report none),
    /// fail_in (the phase that fails: singleinit, init, work or deinit), work_extra (raise the extra phase during
    /// work) and error_lines (lines written to standard error in singleinit).
    /// </summary>
    internal class Content : IWorkloadContent
    {
        /// <summary>
        /// One builder serves every run; Init clears it, so a second init/work cycle does not keep
        /// the first cycle's results.
        /// </summary>
        private readonly IWorkloadResultBuilder results = BenchmarkUtilityFactory.Instance.CreateWorkloadResultBuilder();
        /// <summary>
        /// Starts unsignalled, so Work waits the full work_time unless Cancel or Finish signals it.
        /// </summary>
        private readonly ManualResetEvent stop = new ManualResetEvent(false);
        /// <summary>
        /// Marked volatile because Work reads it after its wait returns, while Cancel sets it
        /// through another call. Cancel sets it before signalling stop, so a woken Work sees it.
        /// </summary>
        private volatile bool cancelled;
        private ISettingsParser settings;

        public event EventHandler EnterWorkExtra;

        public event EventHandler<WorkloadLogEventArgs> LogEntry;

        public void Settings(ISettingsParser settings)
        {
            this.settings = settings;
        }

        public WorkloadContentResult SingleInit()
        {
            // Counts down from error_lines; the default of 0 writes nothing, and 5000 writes 5000
            // lines before the phase answers.
            for (long line = settings.GetLongValue("error_lines", 0); line > 0; line--)
            {
                Console.Error.WriteLine("error output line " + line);
            }
            return Phase("singleinit");
        }

        public WorkloadContentResult Init()
        {
            results.Clear();
            cancelled = false;
            // Without this reset, an earlier Cancel or Finish would leave the event signalled and
            // end the next Work at once.
            stop.Reset();
            return Phase("init");
        }

        public WorkloadContentResult Work()
        {
            var watch = Stopwatch.StartNew();
            // The extra phase is raised only when work_extra is set and something has subscribed.
            if (settings.GetBoolValue("work_extra") && EnterWorkExtra != null)
            {
                EnterWorkExtra(this, EventArgs.Empty);
            }
            // Returns at once for the default of 0. Otherwise it returns after work_time ms or as
            // soon as Cancel or Finish signals stop.
            stop.WaitOne((int)settings.GetLongValue("work_time", 0));
            if (cancelled)
            {
                Log("work cancelled");
                return WorkloadContentResult.Cancel;
            }
            // Finish signals stop without setting cancelled, so a work ended early by Finish still
            // reports results.
            if (!settings.GetBoolValue("no_result"))
            {
                // Defaults give a primary result of 1.0 in "points"; the elapsed time from the
                // stopwatch goes in as a secondary value.
                results.AddPrimaryResult(settings.GetValue("result_unit", "points"), settings.GetDoubleValue("result_value", 1.0));
                results.AddSecondaryResultValue("elapsed", "ms", watch.ElapsedMilliseconds);
            }
            return Phase("work");
        }

        public bool Deinit()
        {
            // Deinit answers with a bool, so an Error from Phase becomes false.
            return Phase("deinit") == WorkloadContentResult.OK;
        }

        public string Results()
        {
            // With no_result set, nothing was added, and this returns an empty string instead of
            // XML.
            return results.GetResults() == null ? string.Empty : results.GetXMLString();
        }

        public void Cancel()
        {
            cancelled = true;
            stop.Set();
        }

        public void Finish()
        {
            stop.Set();
        }

        public void Cleanup()
        {
        }

        private WorkloadContentResult Phase(string phase)
        {
            // Only an exact match on the phase name fails the phase; any other value lets every
            // phase pass.
            if (settings.GetValue("fail_in") == phase)
            {
                Log(phase + " failed");
                return WorkloadContentResult.Error;
            }
            Log(phase + " done");
            return WorkloadContentResult.OK;
        }

        private void Log(string message)
        {
            if (LogEntry != null)
            {
                LogEntry(this, new WorkloadLogEventArgs(false, message));
            }
        }
    }

    internal static class Program
    {
        private static void Main(string[] args)
        {
            // "simulate <settings file>" runs the simulator on that file's text; any other
            // arguments start the broker server.
            if (args.Length == 2 && args[0] == "simulate")
            {
                BenchmarkUtilityFactory.Instance.CreateWorkloadBrokerSimulator().Start(new Content(), File.ReadAllText(args[1]));
            }
            else
            {
                BenchmarkUtilityFactory.Instance.CreateWorkloadBrokerServer().Start(new Content());
            }
        }
    }
}
