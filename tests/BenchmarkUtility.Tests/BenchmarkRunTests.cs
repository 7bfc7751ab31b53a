/*
 * Exercises a benchmark run end to end through IBenchmarkRun objects made by TestSupport.Factory.
 * Most tests build a definition with Set and Definition, then hand it to Run, which subscribes to
 * the run's events before starting it and then polls until Running turns false. Log event types
 * are dropped from what Run returns, so the assertions see only phase, result, error and cancel
 * events, checked for their order and content. Each test then reads the run's XML back through
 * WorkloadResult to check a workload's status code and result elements. The cases cover a normal
 * two-set run, cancelling, failures, an extra phase, repeats and a timer measuring almost no time.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using System.Xml.Linq;
using Minotec.BenchmarkUtility;
using Minotec.BenchmarkUtility.Monitoring;
using Xunit;

namespace BenchmarkUtility.Tests
{
    /// <summary>
    /// A benchmark run (BenchmarkRun) of workload processes (TestWorkload.exe) through the workload broker.
    /// </summary>
    public class BenchmarkRunTests
    {
        /// <summary>
        /// Run drops these types before returning the list, so the exact sequences asserted below
        /// do not depend on how much a workload or the run happens to log.
        /// </summary>
        private static readonly BenchmarkRunEventArgs.Type[] LogTypes =
        {
            BenchmarkRunEventArgs.Type.WorkloadLog, BenchmarkRunEventArgs.Type.WorkloadVerboseLog,
            BenchmarkRunEventArgs.Type.BenchmarkRunLog, BenchmarkRunEventArgs.Type.BenchmarkRunVerboseLog
        };

        /// <summary>
        /// The strings are written in the tests as name/value pairs and are passed on unchanged to
        /// TestSupport.WorkloadSettings. For example, Set("Pcm8Writing", "work_time", "300") gives
        /// a set named Pcm8Writing that holds one workload of the same name with those settings.
        /// </summary>
        private static XElement Set(string name, params string[] workloadSettings)
        {
            return new XElement("set", new XElement("name", name),
                new XElement("workloads", new XElement("workload", new XElement("name", name), TestSupport.WorkloadSettings(workloadSettings))));
        }

        /// <summary>
        /// Settings may be null, as in several tests; XElement skips null content, so the benchmark
        /// element then holds only its sets.
        /// </summary>
        private static XElement Definition(XElement settings, params XElement[] sets)
        {
            return new XElement("benchmark", settings, new XElement("sets", sets));
        }

        /// <summary>
        /// The handler is added before SetBenchmarkXml and Run so that no early event is missed. It
        /// locks the list because the run goes on in the background while events are added.
        /// </summary>
        private static List<BenchmarkRunEventArgs> Run(IBenchmarkRun run, XElement definition)
        {
            var events = new List<BenchmarkRunEventArgs>();
            run.OnBenchmarkRunEvent += (sender, e) => { lock (events) events.Add(e); };
            run.SetBenchmarkXml(definition);
            run.Run();
            WaitForEnd(run);
            // The list is only read after WaitForEnd has seen Running turn false.
            return events.Where(e => !LogTypes.Contains(e.EventType)).ToList();
        }

        /// <summary>
        /// The run goes on in the background until Running turns false.
        /// </summary>
        private static void WaitForEnd(IBenchmarkRun run)
        {
            // Polls every 20 ms and asserts that less than a minute has passed, so a hanging run
            // becomes a failed test instead of a test that never ends.
            Stopwatch watch = Stopwatch.StartNew();
            while (run.Running)
            {
                Assert.True(watch.Elapsed < TimeSpan.FromMinutes(1), "The run did not end.");
                Thread.Sleep(20);
            }
        }

        private static XElement WorkloadResult(XElement runXml, string workload)
        {
            // Single throws unless exactly one workload has that name. SingleOrDefault gives null
            // when the workload has no result element, which the tests use to tell a skipped
            // workload, and throws if it has several.
            return runXml.Descendants("workload").Single(w => (string)w.Element("name") == workload).Elements("results").Elements("result").SingleOrDefault();
        }

        [Fact]
        public void RunsTwoWorkloadsInOrderAndKeepsBothResults()
        {
            IBenchmarkRun run = TestSupport.Factory.CreateBenchmarkRun();
            ISystemInfo systemInfo = TestSupport.Factory.CreateSystemInfo();
            systemInfo.Init();
            run.SystemInfo = systemInfo;
            List<BenchmarkRunEventArgs> events;
            try
            {
                events = Run(run, Definition(TestSupport.Settings("systemInfo_monitor_interval", "20"),
                    Set("Pcm8Writing", "result_value", "3.5", "result_unit", "s", "work_time", "300"),
                    Set("Pcm8CasualGaming", "result_value", "60", "result_unit", "fps")));
            }
            finally
            {
                // Deinit sits in finally, so the Init above is paired with it even when Run
                // throws.
                systemInfo.Deinit();
            }

            // Maps an event name to its enum value so the expected order can be written as plain
            // names; Enum.Parse throws on a misspelt name.
            var T = new Func<string, BenchmarkRunEventArgs.Type>(name => (BenchmarkRunEventArgs.Type)Enum.Parse(typeof(BenchmarkRunEventArgs.Type), name));
            // These are the 18 events of one set; the sequence is expected once for each of the
            // two sets.
            string[] set = { "BeginSet", "BeginSetInit", "BeginWorkloadSingleInit", "EndWorkloadSingleInit", "BeginWorkloadInit", "EndWorkloadInit", "EndSetInit",
                "BeginSetWork", "BeginWorkloadWork", "EndWorkloadWork", "WorkloadPrimaryResult", "WorkloadSecondaryResult", "EndSetWork",
                "BeginSetDeinit", "BeginWorkloadDeinit", "EndWorkloadDeinit", "EndSetDeinit", "EndSet" };
            // The whole sequence has 3 opening events, 2 × 18 set events and 2 closing events, 41
            // in all.
            var expected = new[] { "BeginSystemInfoCollect", "EndSystemInfoCollect", "BeginMainTest" }.Concat(set).Concat(set)
                .Concat(new[] { "EndMainTest", "BenchmarkRunCleanup" }).Select(T).ToArray();
            Assert.Equal(expected, events.Select(e => e.EventType).ToArray());
            Assert.Equal(new[] { "Pcm8Writing", "Pcm8CasualGaming" }, events.Where(e => e.EventType == T("BeginSet")).Select(e => e.SetName).ToArray());
            Assert.Equal(new[] { 1, 2 }, events.Where(e => e.EventType == T("BeginSet")).Select(e => e.PhaseSetIndex).ToArray());
            // result_value 3.5 with unit s from the first set comes back in the message as
            // "3.50000 s".
            Assert.Equal("3.50000 s", events.First(e => e.EventType == T("WorkloadPrimaryResult")).Message);
            Assert.Same(WorkloadType.Pcm8CasualGaming, events.Last(e => e.EventType == T("WorkloadPrimaryResult")).WorkloadId);
            Assert.False(run.Running);

            XElement runXml = run.GetBenchmarkXml();
            Assert.Equal("0", (string)WorkloadResult(runXml, "Pcm8Writing").Element("status").Attribute("code"));
            IResultBuilder results = TestSupport.Factory.CreateResultBuilder();
            results.SetBenchmarkXml(runXml);
            Assert.Equal(new[] { 3.5 }, results.QueryWorkloadResultValues(new WorkloadKey(WorkloadType.Pcm8Writing)).ToArray());
            Assert.Equal(new[] { 60.0 }, results.QueryWorkloadResultValues(new WorkloadKey(WorkloadType.Pcm8CasualGaming)).ToArray());
            Assert.Equal("fps", results.QueryWorkloadResultUnit(new WorkloadKey(WorkloadType.Pcm8CasualGaming)));
            Assert.NotNull(WorkloadResult(runXml, "Pcm8CasualGaming").Element("time_work_end"));

            // Monitoring holds the run's events and, while sets worked, the samples polled from the system info.
            Series eventSeries = run.MonitoringData.MonitoringSeries[EventSeriesKey.Instance];
            Assert.Equal(events.Count - 1, eventSeries.Samples.Count(s => s != null));
            // The run-time series must hold more entries than there are event samples, which can
            // only be true if samples were polled besides the events.
            Assert.True(run.MonitoringData.MonitoringSeries[RunTimeSeriesKey.Instance].Count > eventSeries.Samples.Count(s => s != null));
        }

        [Fact]
        public void CancelledRunStopsTheWorkingWorkloadAndSkipsTheRest()
        {
            IBenchmarkRun run = TestSupport.Factory.CreateBenchmarkRun();
            // This handler sets the flag on the first BeginWorkloadWork, so Cancel is only called
            // once a workload is actually working. It is added before the one that Run adds.
            var working = new ManualResetEvent(false);
            run.OnBenchmarkRunEvent += (sender, e) =>
            {
                if (e.EventType == BenchmarkRunEventArgs.Type.BeginWorkloadWork)
                {
                    working.Set();
                }
            };
            List<BenchmarkRunEventArgs> events = null;
            // Run blocks until the run ends, so it goes on a thread of its own and leaves the test
            // thread free to cancel; work_time 60000 keeps Pcm8Writing working long enough to be
            // caught.
            var thread = new Thread(() => events = Run(run, Definition(null,
                Set("Pcm8Writing", "work_time", "60000"), Set("Pcm8CasualGaming"))));
            thread.Start();
            // Both waits are bounded at 30 s, so a run that never starts work or never ends fails
            // the test instead of blocking it.
            Assert.True(working.WaitOne(30000));
            Assert.True(run.Running);
            run.Cancel();
            Assert.True(thread.Join(30000));

            // events is only read after Join has returned true, when the thread has assigned it.
            Assert.Contains(events, e => e.EventType == BenchmarkRunEventArgs.Type.Cancel);
            Assert.DoesNotContain(events, e => e.EventType == BenchmarkRunEventArgs.Type.Error);
            // The working workload ends with the Cancel status code; the second set never starts,
            // so it has no result element at all.
            Assert.Equal(((int)StatusCode.Cancel).ToString(), (string)WorkloadResult(run.GetBenchmarkXml(), "Pcm8Writing").Element("status").Attribute("code"));
            Assert.Null(WorkloadResult(run.GetBenchmarkXml(), "Pcm8CasualGaming"));
        }

        [Theory]
        [InlineData("0")]
        [InlineData("1")]
        public void FailingWorkloadIsReportedAndEndsTheRunUnlessFailingIsAllowed(string allowFail)
        {
            IBenchmarkRun run = TestSupport.Factory.CreateBenchmarkRun();
            // The test runs twice. With allow_fail 0 the init failure ends the run and
            // Pcm8CasualGaming gets no result; with 1 the run goes on to it. In both cases exactly
            // one Error event is raised and BenchmarkRunCleanup is still the last event.
            List<BenchmarkRunEventArgs> events = Run(run, Definition(TestSupport.Settings("allow_fail", allowFail),
                Set("Pcm8Writing", "fail_in", "init"), Set("Pcm8CasualGaming")));

            BenchmarkRunEventArgs error = Assert.Single(events, e => e.EventType == BenchmarkRunEventArgs.Type.Error);
            Assert.StartsWith("Workload Pcm8Writing failed in init (InitError)", error.Message);
            Assert.Same(WorkloadType.Pcm8Writing, error.WorkloadId);
            XElement failed = WorkloadResult(run.GetBenchmarkXml(), "Pcm8Writing");
            Assert.Equal(((int)StatusCode.InitFail).ToString(), (string)failed.Element("status").Attribute("code"));
            // A workload that fails in init records InitFail and has no primary_result element.
            Assert.Null(failed.Element("primary_result"));
            Assert.Equal(allowFail == "1", WorkloadResult(run.GetBenchmarkXml(), "Pcm8CasualGaming") != null);
            Assert.Equal(BenchmarkRunEventArgs.Type.BenchmarkRunCleanup, events.Last().EventType);
        }

        [Fact]
        public void WorkloadWhoseSingleInitThrowsFailsWithoutHangingTheRun()
        {
            // A debug_sleep that is no number makes the workload broker throw a FormatException in SingleInit, after
            // it started the workload process.
            IBenchmarkRun run = TestSupport.Factory.CreateBenchmarkRun();
            List<BenchmarkRunEventArgs> events = Run(run, Definition(null, Set("Pcm8Writing", "debug_sleep", "soon"), Set("Pcm8CasualGaming")));

            BenchmarkRunEventArgs error = Assert.Single(events, e => e.EventType == BenchmarkRunEventArgs.Type.Error);
            Assert.StartsWith("Workload Pcm8Writing failed in single_init (ProcessExited)", error.Message);
            Assert.Equal(((int)StatusCode.SingleInitFail).ToString(), (string)WorkloadResult(run.GetBenchmarkXml(), "Pcm8Writing").Element("status").Attribute("code"));
            // No BeginWorkloadDeinit is raised, so a workload whose single init failed is not
            // deinitialised, and the following set is skipped.
            Assert.DoesNotContain(events, e => e.EventType == BenchmarkRunEventArgs.Type.BeginWorkloadDeinit);
            Assert.Null(WorkloadResult(run.GetBenchmarkXml(), "Pcm8CasualGaming"));
        }

        [Fact]
        public void WorkloadWithoutAPrimaryResultIsAnError()
        {
            IBenchmarkRun run = TestSupport.Factory.CreateBenchmarkRun();
            // The workload still reaches its extra phase, yet the run marks it ResultMissing and
            // raises an error from the results step.
            List<BenchmarkRunEventArgs> events = Run(run, Definition(null, Set("Pcm8Writing", "work_extra", "1", "work_time", "300", "no_result", "1")));

            Assert.Equal(((int)StatusCode.ResultMissing).ToString(), (string)WorkloadResult(run.GetBenchmarkXml(), "Pcm8Writing").Element("status").Attribute("code"));
            Assert.Contains(events, e => e.EventType == BenchmarkRunEventArgs.Type.Error && e.Message.StartsWith("Workload Pcm8Writing failed in results"));
            Assert.Contains(events, e => e.EventType == BenchmarkRunEventArgs.Type.BeginWorkloadWorkExtra);
        }

        [Fact]
        public void AWorkloadInItsExtraPhaseIsFinishedOnceTheOthersOfItsSetAreDone()
        {
            // Playback enters its extra phase at once and would work a minute unless finished; encoding works 500 ms.
            var set = new XElement("set", new XElement("name", "Pcm8VideoChat"), new XElement("workloads",
                new XElement("workload", new XElement("name", "Pcm8VideoChatVideoPlayback1"), TestSupport.WorkloadSettings("work_extra", "1", "work_time", "60000")),
                new XElement("workload", new XElement("name", "Pcm8VideoChatVideoEncoding"), TestSupport.WorkloadSettings("work_time", "500"))));
            IBenchmarkRun run = TestSupport.Factory.CreateBenchmarkRun();
            var workDone = new List<WorkloadType>();
            // Records, in arrival order, the workload of each "work done" message.
            run.OnBenchmarkRunEvent += (sender, e) => { if (e.Message == "work done") lock (workDone) workDone.Add(e.WorkloadId); };
            Run(run, Definition(null, set));

            // Encoding reports first and playback second, with playback's status 0. Its extra
            // phase was therefore ended, without failing, once encoding was done, instead of
            // lasting its full work_time.
            Assert.Equal(new[] { WorkloadType.Pcm8VideoChatVideoEncoding, WorkloadType.Pcm8VideoChatVideoPlayback1 }, workDone);
            Assert.Equal("0", (string)WorkloadResult(run.GetBenchmarkXml(), "Pcm8VideoChatVideoPlayback1").Element("status").Attribute("code"));
        }

        [Fact]
        public void RepeatCountRunsEveryPassButASpeedRunOnlyOne()
        {
            XElement definition = Definition(TestSupport.Settings("repeat_count", "2"), Set("Pcm8Writing"));
            IBenchmarkRun run = TestSupport.Factory.CreateBenchmarkRun();
            Run(run, definition);
            XElement results = run.GetBenchmarkXml().Descendants("results").Single();
            // repeat_count 2 gives two result elements, numbered 1 and 2 both in repeat and in
            // pass_index.
            Assert.Equal(new[] { "1", "2" }, results.Elements("result").Select(r => (string)r.Attribute("repeat")).ToArray());
            Assert.Equal(new[] { "1", "2" }, results.Elements("result").Select(r => (string)r.Attribute("pass_index")).ToArray());

            // The same run object takes the definition again after it has stopped.
            // DeveloperSpeedRun keeps a single result despite repeat_count 2.
            run.SetBenchmarkXml(definition);
            run.DeveloperSpeedRun();
            WaitForEnd(run);
            Assert.Single(run.GetBenchmarkXml().Descendants("results").Single().Elements("result"));
        }

        [Fact]
        public void ATimerGivesTheDeviationOfARunUnderAMillisecond()
        {
            // Stop follows Start at once, so well under a millisecond is measured. There is no
            // assertion: the test passes as long as GetDeviation returns without throwing.
            ITimer timer = TestSupport.Factory.CreateTimer();
            timer.Start();
            timer.Stop();
            // Under 1 ms the stopwatch shows no whole milliseconds to divide by.
            timer.GetDeviation();
        }
    }
}
