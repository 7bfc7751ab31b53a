/*
 * Runs a workload window's content end to end through the benchmark utility. The settings point
 * the workload binary at this test assembly, launched through mono with a "host" argument. Each
 * phase call is followed by waiting for idle and checking the last response code. A second test
 * shows that a cancelled HostedContent answers Cancel from Work until Init runs again.
 */
using System;
using System.Collections.Generic;
using System.Security;
using System.Threading;
using Minotec.BenchmarkUtility;
using Xunit;

namespace WorkloadWindows.Tests
{
    /// <summary>
    /// WorkloadTool and BaseWorkloadContent (003): a workload window's content, started the way
    /// the windows start it, is driven by the suite's own broker client over the line protocol.
    /// </summary>
    public class WorkloadStartTests
    {
        [Fact]
        public void WindowContentRunsItsPhasesThroughTheBrokerAndItsProcessEndsOnExit()
        {
            IWorkload workload = BenchmarkUtilityFactory.Instance.CreateWorkload();
            var verboseLog = new List<string>();
            // Only verbose entries are kept; the later read of the list takes the same lock.
            workload.LogEntry += (sender, e) => { if (e.Verbose) lock (verboseLog) verboseLog.Add(e.Message); };
            // Values go through Setting so that the quotes in the wrapper arguments are escaped;
            // the %PCMARK_WORKLOAD_BIN% token is passed as written.
            workload.Settings = "<settings>"
                + Setting("binary", typeof(WorkloadHost).Assembly.Location)
                + Setting("workload_wrapper_binary", "mono")
                + Setting("workload_wrapper_arguments", "\"%PCMARK_WORKLOAD_BIN%\" host")
                + "</settings>";

            // Each phase must reach idle before the next is issued, in the order SingleInit, Init,
            // Work, Deinit.
            workload.SingleInit();
            Assert.Equal(WorkloadResponseCode.SingleInitOK, AwaitIdle(workload));
            workload.Init();
            Assert.Equal(WorkloadResponseCode.InitOK, AwaitIdle(workload));
            workload.Work();
            Assert.Equal(WorkloadResponseCode.WorkOK, AwaitIdle(workload));
            workload.Deinit();
            Assert.Equal(WorkloadResponseCode.DeinitOK, AwaitIdle(workload));
            lock (verboseLog)
            {
                Assert.Contains("Hosted Workload: Work", verboseLog);
            }

            // "exit" ends the broker; WorkloadTool then ends the process although its main
            // thread, standing for the UI thread, never returns.
            workload.CleanUp();
            // Waits at most 20 seconds; if Exit is never reached, the following assertion fails.
            SpinWait.SpinUntil(() => workload.State == WorkloadState.Exit, 20000);
            Assert.Equal(WorkloadState.Exit, workload.State);
        }

        [Fact]
        public void WorkAnswersCancelUntilTheNextInit()
        {
            var content = new HostedContent(null);
            content.Init();
            // A cancel after Init is what makes Work answer Cancel.
            content.Cancel();
            Assert.Equal(WorkloadContentResult.Cancel, content.Work());

            // This second Init clears the cancel, so Work now returns OK.
            content.Init();
            Assert.Equal(WorkloadContentResult.OK, content.Work());
        }

        private static WorkloadResponseCode AwaitIdle(IWorkload workload)
        {
            // A false return after 60 seconds fails the test; otherwise GetLastError gives the
            // finished phase's code.
            Assert.True(workload.WaitForIdle(60000), "the workload did not return to idle");
            return workload.GetLastError();
        }

        private static string Setting(string name, string value)
        {
            // Only the value is escaped, for example a " becomes &quot;; names are inserted as
            // given.
            return "<setting><name>" + name + "</name><value>" + SecurityElement.Escape(value) + "</value></setting>";
        }
    }
}
