/*
 * Drives an accelerated run from start to end and checks its order and device choice. The
 * constructor points the working folder at the test binaries, sends results to a fresh temporary
 * folder and turns off automatic submission. It also writes a suites archive in which every set
 * runs TestWorkload.exe. Dispose ends and closes the controller, resets settings, restores the
 * folder and deletes the archive. The test enables two main sets, starts the run and polls until
 * it stops, then compares the recorded events and the run XML with what the device scanner
 * reports.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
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
    /// <summary>
    /// An accelerated run planned by BenchmarkPlanner and driven through UIController as the GUI does: the OpenCL
    /// tests run first on every device, then each main set runs with the device the OpenCL test chose.
    /// </summary>
    public class AcceleratedRunTests : IDisposable
    {
        /// <summary>
        /// The constructor writes this archive and Dispose removes it, so each test instance starts
        /// from the same suites.
        /// </summary>
        private readonly string m_SuitesPath = PathManager.GetDataPath("suites.dat");
        /// <summary>
        /// Field initializers run before the constructor body, so this captures the folder before
        /// it is changed and lets Dispose restore it.
        /// </summary>
        private readonly string m_OldDirectory = Environment.CurrentDirectory;
        private UIController m_Controller;

        public AcceleratedRunTests()
        {
            // The OpenCL devices come from ListOpenCLDevices.exe in the working folder.
            Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
            // A GUID-named folder keeps this run's saved results apart from those of every other
            // run.
            Options.Default.DefaultSavePath = Path.Combine(Path.GetTempPath(), "pcm8-results-" + Guid.NewGuid().ToString("N"));
            Options.Default.AutoSubmit = false;

            // Every set runs the test workload program with a result of a few seconds.
            string workload = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "TestWorkload.exe");
            // suite(name) builds a one-set benchmark document whose set and workload both carry
            // name. Its workload settings give the binary, a result value of 4 and the unit s.
            Func<string, XElement> suite = name => new XElement("benchmark", new XElement("sets", new XElement("set",
                new XElement("name", name),
                new XElement("workloads", new XElement("workload",
                    new XElement("name", name),
                    new XElement("settings",
                        new XElement("setting", new XElement("name", "binary"), new XElement("value", workload)),
                        new XElement("setting", new XElement("name", "result_value"), new XElement("value", "4")),
                        new XElement("setting", new XElement("name", "result_unit"), new XElement("value", "s"))))))));
            // all_sets.xml must hold both main sets under one sets element, so the second
            // document's set elements are appended to the first's.
            XElement allSets = suite("Pcm85AdvancedPhotoEditing1");
            allSets.Element("sets").Add(suite("Pcm85VideoEditing4k1").Element("sets").Elements());
            // The two opencl_test entries give the OpenCL test sets for photo editing and 4K video
            // editing, beside the main sets in all_sets.xml.
            TestData.WriteArchive(m_SuitesPath, new Dictionary<string, byte[]>
            {
                { "suites/all_sets.xml", Encoding.UTF8.GetBytes(allSets.ToString()) },
                { "suites/opencl_test_photoediting.xml", Encoding.UTF8.GetBytes(suite("Pcm85OpenCLPhotoEditing").ToString()) },
                { "suites/opencl_test_videoediting4k1.xml", Encoding.UTF8.GetBytes(suite("Pcm85OpenCLVideoEditing4k1").ToString()) }
            });
        }

        public void Dispose()
        {
            // The null-conditional calls let Dispose run even when the test failed before it
            // created the controller.
            m_Controller?.EndBenchmark();
            m_Controller?.Close(false);
            Settings.Default.Reset();
            Environment.CurrentDirectory = m_OldDirectory;
            File.Delete(m_SuitesPath);
        }

        /// <summary>
        /// Returns the value of the named setting of the set named set, or null when that set has
        /// no such setting. Single throws if the set name is missing or repeated.
        /// </summary>
        private static string SetSetting(XElement run, string set, string name)
        {
            return run.Element("sets").Elements("set").Single(s => (string)s.Element("name") == set)
                .Element("settings").Elements("setting").Where(s => (string)s.Element("name") == name).Select(s => (string)s.Element("value")).SingleOrDefault();
        }

        [Fact]
        public void TheOpenCLTestRunsFirstAndTheMainSetsRunWithTheChosenDevice()
        {
            m_Controller = new UIController(BenchmarkUtilityFactory.Instance);
            var planner = new BenchmarkPlanner(m_Controller);
            planner.EnableSets(new Dictionary<IWorkloadSetType, bool>
            {
                { WorkloadSetTypeEnum.Pcm85AdvancedPhotoEditing1, true },
                { WorkloadSetTypeEnum.Pcm85VideoEditing4k1, true }
            });
            planner.ComputeMode = BenchmarkPlanner.BenchmarkComputeMode.Accelerated;
            var events = new List<BenchmarkRunEventArgs>();
            // Events are added under a lock because the run keeps going after Run has returned.
            m_Controller.OnBenchmarkRunEvent += (sender, e) => { lock (events) events.Add(e); };

            m_Controller.BeginBenchmark();
            m_Controller.Run(planner);
            // As the GUI expects: Run returns at once and the run goes on until Running turns false.
            Assert.True(m_Controller.BenchmarkRun.Running);
            Stopwatch watch = Stopwatch.StartNew();
            // Polls every 50 ms and fails after two minutes instead of hanging the test run.
            while (m_Controller.BenchmarkRun.Running)
            {
                Assert.True(watch.Elapsed < TimeSpan.FromMinutes(2), "The run did not end.");
                Thread.Sleep(50);
            }

            // The run error's text becomes the assertion message, so a failed run shows why it
            // failed.
            Assert.False(m_Controller.HasRunErred, m_Controller.RunError?.ToString());
            // The scanner lists the machine's devices before "off"; all tie here, so the first one is the best.
            string device11 = OpenCLDeviceScanner.Instance.OpenCL11Devices.First().Key;
            string device12 = OpenCLDeviceScanner.Instance.OpenCL12Devices.First().Key;
            Assert.NotEqual("off", device11);
            Assert.NotEqual("off", device12);
            var phases = new[]
            {
                BenchmarkRunEventArgs.Type.BeginOpenCLTest, BenchmarkRunEventArgs.Type.EndOpenCLTest,
                BenchmarkRunEventArgs.Type.BeginMainTest, BenchmarkRunEventArgs.Type.EndMainTest
            };
            // Only the four phase-boundary events are kept; each must occur exactly once, in this
            // order.
            Assert.Equal(phases, events.Select(e => e.EventType).Where(phases.Contains).ToArray());

            // One OpenCL test set per device (1.2 devices for video editing, 1.1 for photo editing), then the main sets.
            var expectedSets = OpenCLDeviceScanner.Instance.OpenCL12Devices
                .Select(d => (WorkloadSetTypeOpenClDeviceId.MakeWorkloadSetTypeOpenCl(WorkloadSetTypeOpenClOff.Pcm85OpenCLVideoEditing4k1DeviceOff, d.Key).Name, BenchmarkRunEventArgs.Phase.OpenCLTest, d.Key))
                .Concat(OpenCLDeviceScanner.Instance.OpenCL11Devices
                    .Select(d => (WorkloadSetTypeOpenClDeviceId.MakeWorkloadSetTypeOpenCl(WorkloadSetTypeOpenClOff.Pcm85OpenCLPhotoEditingDeviceOff, d.Key).Name, BenchmarkRunEventArgs.Phase.OpenCLTest, d.Key)))
                .Concat(new[]
                {
                    ("Pcm85AdvancedPhotoEditing1", BenchmarkRunEventArgs.Phase.MainTest, device11),
                    ("Pcm85VideoEditing4k1", BenchmarkRunEventArgs.Phase.MainTest, device12)
                });
            // Each BeginSet event is reduced to its set name, phase and device. The sequence must
            // match expectedSets exactly: every OpenCL test set runs before any main set, and the
            // 1.2 video tests come before the 1.1 photo tests.
            Assert.Equal(expectedSets, events.Where(e => e.EventType == BenchmarkRunEventArgs.Type.BeginSet).Select(e => (e.SetName, e.CurrentPhase, e.OpenCLDevice)));

            BenchmarkRunEventArgs endOpenCLTest = events.Single(e => e.EventType == BenchmarkRunEventArgs.Type.EndOpenCLTest);
            // The best device reported for the photo editing set at the end of the OpenCL test is
            // the first 1.1 device.
            Assert.Equal(device11, endOpenCLTest.BestOpenCLDevices[WorkloadSetTypeEnum.Pcm85AdvancedPhotoEditing1]);
            Assert.True(planner.OpenCLDeviceTest.GetPhotoEditingScore(device11) > 0);
            // Each main set carries its device in the setting of its OpenCL test's version; the plan itself said "off".
            XElement run = m_Controller.BenchmarkRun.GetBenchmarkXml();
            Assert.Equal(device11, SetSetting(run, "Pcm85AdvancedPhotoEditing1", "opencl_11_device"));
            Assert.Equal(device12, SetSetting(run, "Pcm85VideoEditing4k1", "opencl_12_device"));
            // The video set gets only the 1.2 device setting, not the 1.1 one.
            Assert.Null(SetSetting(run, "Pcm85VideoEditing4k1", "opencl_11_device"));
            // The run's top-level opencl_12_device stays "off"; only the per-set settings carry
            // the chosen devices.
            Assert.Equal("off", run.Element("settings").Elements("setting").Single(s => (string)s.Element("name") == "opencl_12_device").Element("value").Value);
            // Skipping all but the last two sets leaves the two main sets, and each must have a
            // single result whose status code is 0.
            Assert.Equal(new[] { "0", "0" }, run.Element("sets").Elements("set").Skip(expectedSets.Count() - 2)
                .Select(s => (string)s.Descendants("result").Single().Element("status").Attribute("code")));
        }
    }
}
