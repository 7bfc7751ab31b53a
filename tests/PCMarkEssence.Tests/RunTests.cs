/*
 * Runs workloads end to end: a BenchmarkPlanner picks sets or suites, the UIController runs them
 * on its own thread, and FinalizeResult scores the run into a ResultParser. The constructor copies
 * the shipped suites archive into the data folder and subscribes to run events. Dispose ends the
 * benchmark, closes the controller and resets the shared settings. Each test either enables one
 * set or a whole suite, and then calls the shared Run.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using Minotec.BenchmarkUtility;
using Minotec.PCMark8.PCMarkEssence;
using Minotec.PCMark8.PCMarkEssence.Properties;
using Xunit;

namespace PCMarkEssence.Tests
{
    /// <summary>
    /// Runs planned as the GUI plans them, on the shipped test definitions (data/suites.dat) and the workload
    /// processes they name beside the core, finalized into a scored result.
    /// </summary>
    public class RunTests : IDisposable
    {
        /// <summary>
        /// Run events arrive from the run's thread, so every add and the later reads go through
        /// this shared list, and the handler locks it.
        /// </summary>
        private readonly List<BenchmarkRunEventArgs> m_Events = new List<BenchmarkRunEventArgs>();
        private readonly UIController m_Controller;
        private readonly BenchmarkPlanner m_Planner;

        public RunTests()
        {
            // Readers left open by an earlier test are collected first, so the copy can overwrite
            // the archive.
            TestData.ReleaseArchives();
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "shipped", "suites.dat"), PathManager.GetDataPath("suites.dat"), true);
            // Options.Default is process-wide; the Settings reset in Dispose restores it.
            Options.Default.AutoSubmit = false;
            m_Controller = new UIController(BenchmarkUtilityFactory.Instance);
            m_Controller.OnBenchmarkRunEvent += (sender, e) => { lock (m_Events) m_Events.Add(e); };
            m_Planner = new BenchmarkPlanner(m_Controller);
        }

        public void Dispose()
        {
            // The benchmark is ended before the controller closes, whichever way the test left it.
            m_Controller.EndBenchmark();
            m_Controller.Close(false);
            Settings.Default.Reset();
        }

        private ResultParser Run(IWorkloadSetType set)
        {
            m_Planner.EnableSets(new Dictionary<IWorkloadSetType, bool> { { set, true } });
            return Run();
        }

        private ResultParser Run()
        {
            m_Controller.BeginBenchmark();
            m_Controller.Run(m_Planner);
            // The run goes on in the background, so this polls for its end and fails after three
            // minutes rather than hanging the suite.
            Assert.True(SpinWait.SpinUntil(() => !m_Controller.BenchmarkRun.Running, TimeSpan.FromMinutes(3)), "The run did not end.");
            Assert.False(m_Controller.HasRunErred, m_Controller.RunError?.ToString());
            // Scores exist only after FinalizeResult, so ResultParser is read after it.
            m_Controller.FinalizeResult();
            return m_Controller.ResultParser;
        }

        [Fact]
        public void WorkTwoEnabledAsAWholeRunsItsDefinedSetsOnTheirWorkloadProcesses()
        {
            // Of Work 2.0's sets only Video Chat is defined; the others are skipped, the run goes to its end.
            m_Planner.EnableSuite(BenchmarkTestType.Pcm85Work, true);
            ResultParser result = Run();

            var encoding = new WorkloadKey(WorkloadType.Pcm85VideoChatVideoEncoding);
            double frameTime = Assert.Single(result.QueryWorkloadResults(encoding)).PrimaryResult.Value;
            Assert.True(frameTime > 0);
            // With a single result, the compound result equals that result.
            Assert.Equal(frameTime, result.QueryWorkloadCompoundResult(encoding));
            Assert.Equal("ms", result.QueryWorkloadUnit(encoding));
        }

        [Fact]
        public void AFireflySetEndsAfterItsExtraPhase()
        {
            ResultParser result = Run(WorkloadSetTypeEnum.Pcm8CasualGaming);

            Assert.Contains(m_Events, e => e.EventType == BenchmarkRunEventArgs.Type.BeginWorkloadWorkExtra);
            Assert.True(result.QueryWorkloadCompoundResult(new WorkloadKey(WorkloadType.Pcm8CasualGaming)) > 0);
        }

        [Fact]
        public void ASimulatedBatteryLifeRunGetsItsBatteryLife()
        {
            // The simulated battery starts full and loses 1 % a minute: a run of a minute spends a whole point.
            m_Planner.RunMode = BenchmarkPlanner.BenchmarkRunMode.BatteryLife;
            m_Planner.SimulateBattery = true;
            // RunTime is in milliseconds, so this is the one-minute run from the comment above.
            m_Planner.RunTime = 60000;
            ResultParser result = Run(WorkloadSetTypeEnum.Pcm8CasualGaming);

            Assert.Equal(1L, result.QueryScore(BenchmarkScore.Pcm8BatteryConsumption));
            long duration = result.QueryScore(BenchmarkScore.Pcm8BenchmarkDuration).Value;
            // The run lasts at least its minute; the upper bound leaves room for startup and
            // shutdown.
            Assert.InRange(duration, 60, 120);
            // One point of drain over the duration extrapolates to 95 points as duration × 95 / 1.
            Assert.Equal(duration * 95, result.QueryScore(BenchmarkScore.Pcm8EstimatedBatteryLife));
        }
    }
}
