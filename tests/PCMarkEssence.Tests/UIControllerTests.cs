/*
 * Drives the benchmark UI controller through whole runs and single steps, using a suites archive
 * that the tests write themselves. Each workload in that archive is served by a test executable
 * that reports a fixed result. A test builds a controller and planner, then either runs them or
 * feeds result XML directly. It then checks scores, saved files, the recorded test information and
 * the chosen OpenCL devices. The constructor points the working directory and default save path at
 * test locations. Dispose ends and closes whatever controller the test left in m_Controller,
 * resets settings and deletes the archive and the save folder, so every test starts from the same
 * state.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Xml.Linq;
using Minotec.BenchmarkUtility;
using Minotec.PCMark8.PCMarkEssence;
using Minotec.PCMark8.PCMarkEssence.Properties;
using Xunit;

namespace PCMarkEssence.Tests
{
    public partial class UIControllerTests : IDisposable
    {
        /// <summary>
        /// The controller reads its suites from this location. WriteWorkSuites writes the file here
        /// and Dispose deletes it after each test.
        /// </summary>
        private readonly string m_SuitesPath = PathManager.GetDataPath("suites.dat");
        /// <summary>
        /// Kept so Dispose can put it back, since the constructor changes the current directory for
        /// the whole process.
        /// </summary>
        private readonly string m_OldDirectory = Environment.CurrentDirectory;
        /// <summary>
        /// A unique temporary folder per test instance, so results saved by different tests cannot
        /// collide.
        /// </summary>
        private readonly string m_SaveDir = Path.Combine(Path.GetTempPath(), "pcm8-results-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// Set by RunWork or by the test itself. It stays null when a test builds no controller,
        /// which is why Dispose uses null-conditional calls.
        /// </summary>
        private UIController m_Controller;

        public UIControllerTests()
        {
            // Relative paths are taken from the test output folder, which is where
            // TestWorkload.exe lies, rather than from wherever the runner started.
            Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
            // Results saved through SaveUnique land under m_SaveDir, which the first test checks
            // with StartsWith.
            Options.Default.DefaultSavePath = m_SaveDir;
            // No result is sent online from a test.
            Options.Default.AutoSubmit = false;
        }

        public void Dispose()
        {
            // As the GUI does after every run and on exit.
            m_Controller?.EndBenchmark();
            m_Controller?.Close(false);
            Settings.Default.Reset();
            Environment.CurrentDirectory = m_OldDirectory;
            // File.Delete raises no error when the file is absent, so tests that never wrote the
            // archive still tear down.
            File.Delete(m_SuitesPath);
            if (Directory.Exists(m_SaveDir))
            {
                // The delete is recursive, since saved result files lie inside the folder.
                Directory.Delete(m_SaveDir, true);
            }
        }

        /// <summary>
        /// suites.dat with the sets of Work 1.0, each run by the test workload program with the given result.
        /// </summary>
        private void WriteWorkSuites(double junglePin, double amazonia, double writing, string failIn = "")
        {
            // Every set's workload runs this executable from the test output folder.
            string workload = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "TestWorkload.exe");
            // Each setting is a pair of name and value elements, the form the suite XML uses for
            // workload settings.
            Func<string, string, XElement> setting = (name, value) => new XElement("setting", new XElement("name", name), new XElement("value", value));
            // Builds one set per name, holding one workload of the same name. result_value is
            // written with the invariant culture, so 2.5 stays "2.5" under any locale. fail_in
            // goes unchanged to every workload and is empty by default.
            Func<string, double, XElement> set = (name, seconds) => new XElement("set",
                new XElement("name", name),
                new XElement("workloads", new XElement("workload",
                    new XElement("name", name),
                    new XElement("settings",
                        setting("binary", workload),
                        setting("result_value", seconds.ToString(System.Globalization.CultureInfo.InvariantCulture)),
                        setting("result_unit", "s"),
                        setting("fail_in", failIn)))));
            // Three sets sit under benchmark/sets: Pcm8TheWebJunglePin, Pcm8TheWebAmazonia and
            // Pcm8Writing, taking their results in that argument order.
            var allSets = new XElement("benchmark", new XElement("sets",
                set("Pcm8TheWebJunglePin", junglePin), set("Pcm8TheWebAmazonia", amazonia), set("Pcm8Writing", writing)));
            // The archive holds a single UTF-8 entry, suites/all_sets.xml.
            TestData.WriteArchive(m_SuitesPath, new Dictionary<string, byte[]>
            {
                { "suites/all_sets.xml", Encoding.UTF8.GetBytes(allSets.ToString()) }
            });
        }

        /// <summary>
        /// The steps of MainWindow.runBenchmark and its benchmark flow for the Work test.
        /// </summary>
        private BenchmarkPlanner RunWork()
        {
            // Each call makes a fresh controller, and Dispose relies on this field to end and
            // close it.
            m_Controller = new UIController(BenchmarkUtilityFactory.Instance);
            // As MainWindow does on start.
            m_Controller.SystemInfo.Init();
            // The planner's settings are copied from the controller's options. Only the Work suite
            // is then enabled, in conventional benchmark mode.
            var planner = new BenchmarkPlanner(m_Controller);
            planner.Clear();
            planner.DefaultSavePath = m_Controller.Options.DefaultSavePath;
            planner.VerboseLog = m_Controller.Options.VerboseLog;
            planner.BufferedLog = m_Controller.Options.BufferedFileLog;
            planner.WorkloadFileLog = m_Controller.Options.WorkloadFileLog;
            planner.EnableSystemInfoCollect = m_Controller.Options.SystemInfo;
            planner.RunMode = BenchmarkPlanner.BenchmarkRunMode.Benchmark;
            planner.ComputeMode = BenchmarkPlanner.BenchmarkComputeMode.Conventional;
            planner.EnableSystemInfoMonitor = m_Controller.Options.SystemInfoMonitoring;
            planner.SystemInfoMonitorInterval = m_Controller.Options.SystemInfoMonitoringInterval;
            planner.SimulateBattery = m_Controller.Options.SimulateBattery;
            planner.EnableSuite(BenchmarkTestType.Pcm8Work, true);
            m_Controller.EnableSystemManager = m_Controller.Options.SystemManager;

            // The steps are begin, clear, then run. Run returns while the run is still going, so
            // the loop below polls Running every 100 ms, with no time limit of its own.
            m_Controller.BeginBenchmark();
            m_Controller.ClearResult();
            m_Controller.Run(planner);
            while (m_Controller.BenchmarkRun.Running)
            {
                Thread.Sleep(100);
            }
            // Returned so callers can compare its BenchmarkRunId with the result.
            return planner;
        }

        /// <summary>
        /// RunWork with a time limit.
        /// </summary>
        private BenchmarkPlanner RunWorkOnAThread()
        {
            BenchmarkPlanner planner = null;
            Exception failure = null;
            // RunWork polls without a limit, so it runs on its own thread while the caller waits
            // at most two minutes.
            var run = new Thread(() =>
            {
                try
                {
                    planner = RunWork();
                }
                catch (Exception e)
                {
                    // The exception is kept and asserted on the test thread below, because one
                    // thrown on this thread would not reach xUnit as a test failure.
                    failure = e;
                }
            });
            run.Start();
            // If the limit passes, the test fails here even though the run thread may still be
            // running.
            Assert.True(run.Join(TimeSpan.FromMinutes(2)), "The run did not end.");
            Assert.Null(failure);
            return planner;
        }

        [Fact]
        public void APlannedRunIsDrivenToAFinalizedAndSavedResult()
        {
            // 2, 4 and 8 seconds: Work 1.0 score 2600 / 4 = 650.
            WriteWorkSuites(2, 4, 8);

            BenchmarkPlanner planner = RunWorkOnAThread();

            // RunError is passed as the message, so a failure shows why the run erred.
            Assert.False(m_Controller.HasRunErred, m_Controller.RunError?.ToString());
            Assert.False(m_Controller.HasRunCanceled);
            // The result is finalized before it is saved, and the benchmark is ended only after
            // saving.
            m_Controller.FinalizeResult();
            string saved = m_Controller.SaveUnique("");
            m_Controller.EndBenchmark();

            // The planner's run id, parsed as a Guid, must equal the id of the finalized result.
            Assert.Equal(new Guid(planner.BenchmarkRunId), m_Controller.ResultGuid);
            Assert.Equal(650L, m_Controller.ResultParser.QueryScore(BenchmarkScore.Pcm8WorkScore));
            Assert.StartsWith(m_SaveDir, saved);
            // Loading the saved file and querying again checks that the score survives the round
            // trip through disk.
            m_Controller.LoadResult(saved);
            Assert.Equal(650L, m_Controller.ResultParser.QueryScore(BenchmarkScore.Pcm8WorkScore));
        }
        [Fact]
        public void SeveralResultsAreNotExportedIntoOnePdfFile()
        {
            WriteWorkSuites(2, 4, 8);
            RunWorkOnAThread();
            m_Controller.FinalizeResult();
            // Two saves of the same finalized result give two files to export.
            string[] saved = { m_Controller.SaveUnique(""), m_Controller.SaveUnique("") };
            string target = Path.Combine(m_SaveDir, "results.pdf");
            // An empty target exists beforehand, so the length check below shows that the export
            // wrote nothing into it.
            File.WriteAllText(target, "");
            var errors = new List<IError>();
            // The error handler is a shared singleton. The handler is removed in finally so that
            // later tests do not collect errors into this list.
            Minotec.BenchmarkUtility.ErrorEventHandler onError = error => errors.Add(error);
            SimpleErrorHandler.Instance.OnError += onError;
            try
            {
                Assert.False(m_Controller.ExportPdfFiles(saved, target));
            }
            finally
            {
                SimpleErrorHandler.Instance.OnError -= onError;
            }

            // Assert.Single also proves that exactly one error was raised.
            Assert.Equal("Exporting multiple result files into single PDF is not supported.", Assert.Single(errors).LongDetailedError);
            Assert.Equal(0, new FileInfo(target).Length);
        }

        [Fact]
        public void FinalizingRecordsTheTestsTheRunCoveredAndItsSettings()
        {
            // Turned off before the controller is built. This test feeds a result directly instead
            // of running anything.
            Options.Default.SystemInfo = false;
            m_Controller = new UIController(BenchmarkUtilityFactory.Instance);
            var planner = new BenchmarkPlanner(m_Controller);
            planner.EnableSuite(BenchmarkTestType.Pcm85Home, true);
            planner.ComputeMode = BenchmarkPlanner.BenchmarkComputeMode.Conventional;
            // The run's XML is set directly from one Pcm8Writing set with the value 8.0, so no
            // workload runs. ResultFinalizer then reads it from the run.
            m_Controller.BenchmarkRun.SetBenchmarkXml(TestData.RunResult(("Pcm8Writing", new[] { 8.0 })));

            ResultFinalizer.FinalizeResult(m_Controller, planner, m_Controller.ResultPackage);

            XElement result = XElement.Parse(m_Controller.ResultPackage.Result);
            // Tests are keyed by their name attribute. ToDictionary throws on a duplicate key, so
            // this also checks that each name appears once.
            var tests = result.Element("test_info").Element("benchmark_tests").Elements("benchmark_test")
                .ToDictionary(t => (string)t.Attribute("name"));
            // Home 3.0 ran conventionally ("O"); it is the primary test.
            Assert.Equal("EXPLICIT", (string)tests["Pcm85HomeO"].Attribute("test_run_type"));
            // ui_order is 1 on the explicitly enabled test and absent on the implicit one.
            Assert.Equal("1", (string)tests["Pcm85HomeO"].Attribute("ui_order"));
            Assert.Equal("NONE", (string)tests["Pcm85HomeA"].Attribute("test_run_type"));
            Assert.Equal("NONE", (string)tests["Pcm85HomeBatteryO"].Attribute("test_run_type"));
            // Work 1.0's sets all ran within Home 3.0.
            Assert.Equal("IMPLICIT", (string)tests["Pcm8Work"].Attribute("test_run_type"));
            Assert.Null(tests["Pcm8Work"].Attribute("ui_order"));
            // Pcm8StorageBattery is left out entirely rather than listed as NONE.
            Assert.False(tests.ContainsKey("Pcm8StorageBattery"));
            var sets = result.Element("test_info").Element("workload_sets").Elements("workload_set").Select(s => (string)s.Attribute("name")).ToList();
            Assert.Contains("Pcm85VideoChatO", sets);
            Assert.Contains("Pcm8Writing", sets);
            // Six sets are recorded in all, two of which are checked by name.
            Assert.Equal(6, sets.Count);

            // Parsing the finalized XML again checks what a reader of the saved result would see.
            var parser = new ResultParser(BenchmarkUtilityFactory.Instance, result);
            Assert.Equal("conventional", parser.ApplicationInfo.GetUserSetting(ApplicationInfoName.ComputeMode));
            Assert.Equal("off", parser.ApplicationInfo.GetInfo(ApplicationInfoName.VideoChat2OpenCL11Device));
            Assert.Equal("Basic", parser.ApplicationInfo.GetInfo(ApplicationInfoName.ApplicationEdition));
            // Home 3.0 is scored (without its workloads' results, as not available); Work 1.0 is not.
            Assert.Equal(0L, parser.QueryScore(BenchmarkScore.Pcm85HomeScore));
            Assert.Null(parser.QueryScore(BenchmarkScore.Pcm8WorkScore));
            Assert.Equal("PCMark 8", m_Controller.ResultPackage.ProductName);
        }

        [Fact]
        public void AFailingWorkloadMarksTheRunAsErred()
        {
            // fail_in "work" goes to every workload. The error is expected to name
            // Pcm8TheWebJunglePin, the first set in the archive.
            WriteWorkSuites(2, 4, 8, failIn: "work");

            RunWorkOnAThread();

            Assert.True(m_Controller.HasRunErred);
            Assert.Contains("Pcm8TheWebJunglePin", m_Controller.RunError.ShortHelpfulMessage);
            // A failed workload counts as an error, not as a cancel.
            Assert.False(m_Controller.HasRunCanceled);
        }
        /// <summary>
        /// Builds one video chat set with two workloads: playback, given in frames per second, and
        /// encoding, given in seconds. It does this by moving the single workload of a second
        /// TestData set into the first set's workloads element.
        /// </summary>
        private static XElement VideoChatTestSet(string setName, double playbackFps, double encodingSeconds)
        {
            XElement set = TestData.WorkloadSet(setName, "Pcm85OpenCLVideoChatVideoPlayback1", new[] { playbackFps });
            set.Element("workloads").Add(TestData.WorkloadSet(setName, "Pcm85OpenCLVideoChatVideoEncoding", new[] { encodingSeconds })
                .Element("workloads").Element("workload"));
            return set;
        }

        [Fact]
        public void AfterTheOpenCLTestEachSetGetsTheDeviceWithTheBestScore()
        {
            WriteWorkSuites(2, 4, 8);
            m_Controller = new UIController(BenchmarkUtilityFactory.Instance);
            var planner = new BenchmarkPlanner(m_Controller);
            // Nothing planned: the run only hands the planner to the controller.
            m_Controller.BeginBenchmark();
            // The run lets the event handler reach this planner's OpenCLDeviceTest, which the last
            // asserts read.
            m_Controller.Run(planner);
            // SpinUntil waits up to 60 s and returns false on timeout, which fails the assert.
            Assert.True(SpinWait.SpinUntil(() => !m_Controller.BenchmarkRun.Running, 60000), "The run did not end.");
            // Takes the first OpenCL 1.1 device the scanner found. The test needs at least one,
            // since First throws on an empty collection.
            string device = OpenCLDeviceScanner.Instance.OpenCL11Devices.First().Key;
            Assert.NotEqual("off", device);
            // The device plays back at 60 fps and encodes in 5 s; without OpenCL it is 30 fps and 10 s.
            var args = new BenchmarkRunEventArgs
            {
                EventType = BenchmarkRunEventArgs.Type.EndOpenCLTest,
                BenchmarkXml = new XElement("benchmark", new XElement("sets",
                    VideoChatTestSet("Pcm85OpenCLVideoChat_off", 30, 10),
                    VideoChatTestSet(WorkloadSetTypeOpenClDeviceId.MakeWorkloadSetTypeOpenCl(WorkloadSetTypeOpenClOff.Pcm85OpenCLVideoChatDeviceOff, device).Name, 60, 5)))
            };

            // The handler is called directly with the EndOpenCLTest event, and it fills
            // BestOpenCLDevices on this same args object.
            m_Controller.BenchmarkRunEvent(this, args);

            Assert.Equal(device, args.BestOpenCLDevices[WorkloadSetTypeEnum.Pcm85VideoChat]);
            // A set whose OpenCL test did not run keeps no device.
            Assert.Equal("off", args.BestOpenCLDevices[WorkloadSetTypeEnum.Pcm8VideoChat]);
            // 2600 / sqrt(5 / 60) and 2600 / sqrt(10 / 30).
            Assert.Equal(9007L, planner.OpenCLDeviceTest.GetVideoChat2Score(device));
            // The first formula gives 9006.7 and the second 4503.3, so both scores are rounded to
            // the nearest whole number.
            Assert.Equal(4503L, planner.OpenCLDeviceTest.GetVideoChat2Score("off"));
            // Only VideoChat2 sets were in the event XML, so the other video chat score stays
            // unset.
            Assert.Null(planner.OpenCLDeviceTest.GetVideoChatScore(device));
        }
    }
}
