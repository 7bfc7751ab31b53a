/*
 * Tests BenchmarkPlanner's run definition and its bookkeeping of enabled tests. The constructor
 * writes a suites archive with four main sets and an OpenCL video chat test set whose loops
 * setting is 2. It also sets the working folder where the device listing program is found. Dispose
 * deletes the archive and restores the folder. Each test configures the planner, then reads either
 * the XML from GetDefinition or the planner's enablement queries.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml.Linq;
using Minotec.BenchmarkUtility;
using Minotec.PCMark8.PCMarkEssence;
using Xunit;
using SettingName = Minotec.PCMark8.PCMarkEssence.SettingName;

namespace PCMarkEssence.Tests
{
    public class BenchmarkPlannerTests : IDisposable
    {
        private readonly string m_SuitesPath = PathManager.GetDataPath("suites.dat");
        private readonly string m_OldDirectory = Environment.CurrentDirectory;
        /// <summary>
        /// xUnit creates a new instance for each test, so every test gets its own planner built on
        /// a bare UIController.
        /// </summary>
        private readonly BenchmarkPlanner m_Planner = new BenchmarkPlanner(new UIController());

        public BenchmarkPlannerTests()
        {
            // The OpenCL devices come from ListOpenCLDevices.exe in the working folder.
            Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
            // Each named set is built with no results. Pcm85VideoChat lies among Work's sets in
            // the archive, yet the conventional run leaves it out.
            var allSets = new XElement("benchmark", new XElement("sets",
                new[] { "Pcm8Writing", "Pcm8TheWebJunglePin", "Pcm85VideoChat", "Pcm8TheWebAmazonia" }
                    .Select(name => TestData.WorkloadSet(name, name, new double[0]))));
            var videoChatTest = new XElement("benchmark", new XElement("sets",
                new XElement("set", new XElement("name", "Pcm85OpenCLVideoChat"),
                    new XElement("settings", new XElement("setting", new XElement("name", "loops"), new XElement("value", "2"))))));
            TestData.WriteArchive(m_SuitesPath, new Dictionary<string, byte[]>
            {
                { "suites/all_sets.xml", Encoding.UTF8.GetBytes(allSets.ToString()) },
                { "suites/opencl_test_videochat2.xml", Encoding.UTF8.GetBytes(videoChatTest.ToString()) }
            });
        }

        public void Dispose()
        {
            File.Delete(m_SuitesPath);
            Environment.CurrentDirectory = m_OldDirectory;
        }

        private static string Setting(XElement definition, string name)
        {
            return definition.Element("settings").Elements("setting").Single(s => (string)s.Element("name") == name).Element("value").Value;
        }

        [Fact]
        public void AConventionalRunHoldsTheSetsOfItsTestWithoutOpenCL()
        {
            m_Planner.EnableSuite(BenchmarkTestType.Pcm8Work, true);
            m_Planner.ComputeMode = BenchmarkPlanner.BenchmarkComputeMode.Conventional;
            // The device given here does not reach the definition in conventional mode, which
            // still says "off".
            m_Planner.OpenCL11Device = "0.0";
            m_Planner.RepeatCount = 3;

            XElement definition = m_Planner.GetDefinition();

            // In the order of the test definitions.
            Assert.Equal(new[] { "Pcm8Writing", "Pcm8TheWebJunglePin", "Pcm8TheWebAmazonia" },
                definition.Element("sets").Elements("set").Select(s => (string)s.Element("name")));
            Assert.Equal("conventional", Setting(definition, SettingName.ComputeMode));
            Assert.Equal("off", Setting(definition, SettingName.OpenCL11Device));
            Assert.Equal("3", Setting(definition, SettingName.RepeatCount));
            // The definition carries BenchmarkRunId unchanged, and the next line checks that it
            // parses as a GUID.
            Assert.Equal(m_Planner.BenchmarkRunId, Setting(definition, SettingName.BenchmarkRunId));
            Assert.True(Guid.TryParse(m_Planner.BenchmarkRunId, out _));
            // After these changes DefaultSettings reads false.
            Assert.False(m_Planner.DefaultSettings);
        }

        [Fact]
        public void AnAcceleratedRunFirstTestsEachOpenCLDevice()
        {
            m_Planner.EnableSets(new Dictionary<IWorkloadSetType, bool>
            {
                { WorkloadSetTypeEnum.Pcm85VideoChat, true },
                { WorkloadSetTypeEnum.Pcm8Writing, false }
            });
            m_Planner.ComputeMode = BenchmarkPlanner.BenchmarkComputeMode.Accelerated;

            XElement definition = m_Planner.GetDefinition();

            var devices = OpenCLDeviceScanner.Instance.OpenCL11Devices.Select(d => d.Key).ToList();
            // The expected definition has one OpenCL test set per 1.1 device, named from the video
            // chat off-variant and the device id, followed by the main set.
            var expected = devices.Select(d => WorkloadSetTypeOpenClDeviceId.MakeWorkloadSetTypeOpenCl(WorkloadSetTypeOpenClOff.Pcm85OpenCLVideoChatDeviceOff, d).Name)
                .Concat(new[] { "Pcm85VideoChat" });
            List<XElement> sets = definition.Element("sets").Elements("set").ToList();
            Assert.Equal(expected, sets.Select(s => (string)s.Element("name")));
            // Each device's test set carries that device and the loops value 2 taken from
            // opencl_test_videochat2.xml.
            for (int i = 0; i < devices.Count; i++)
            {
                var settings = sets[i].Element("settings").Elements("setting").ToDictionary(s => (string)s.Element("name"), s => (string)s.Element("value"));
                Assert.Equal(devices[i], settings[SettingName.OpenCL11Device]);
                Assert.Equal("2", settings["loops"]);
            }
            Assert.Equal("accelerated", Setting(definition, SettingName.ComputeMode));
        }

        [Fact]
        public void TestsWhoseSetsAllRunInAnotherTestAreImplicitlyEnabled()
        {
            m_Planner.EnableSuite(BenchmarkTestType.Pcm85Home, true);
            // Office's sets are enabled one by one rather than as a suite, so Office counts as
            // fully enabled but not as enabled.
            m_Planner.EnableSets(BenchmarkStructure.GetWorkloadSets(BenchmarkTestType.Pcm8MicrosoftOffice).ToDictionary(s => s, s => true));

            Assert.True(m_Planner.IsBenchmarkTestFullyEnabled(BenchmarkTestType.Pcm85Home));
            Assert.False(m_Planner.IsBenchmarkTestImplicitlyEnabled(BenchmarkTestType.Pcm85Home));
            // Work 1.0's three sets all run in Home 3.0.
            Assert.True(m_Planner.IsBenchmarkTestImplicitlyEnabled(BenchmarkTestType.Pcm8Work));
            Assert.False(m_Planner.IsBenchmarkTestFullyEnabled(BenchmarkTestType.Pcm8Work));
            // Work 2.0 also needs LibreOffice Calc.
            Assert.False(m_Planner.IsBenchmarkTestImplicitlyEnabled(BenchmarkTestType.Pcm85Work));
            // Every set of Microsoft Office was switched on one by one.
            Assert.True(m_Planner.IsBenchmarkTestFullyEnabled(BenchmarkTestType.Pcm8MicrosoftOffice));
            Assert.False(m_Planner.IsBenchmarkTestEnabled(BenchmarkTestType.Pcm8MicrosoftOffice));
            // Only Home was enabled as a suite, so the count is 1 and Home is the reported test
            // type and the source of the time estimate.
            Assert.Equal(1, m_Planner.GetEnabledSuitesCount());
            Assert.Equal(BenchmarkTestType.Pcm85Home, m_Planner.GetBenchmarkTestType());
            Assert.Equal("20 - 45 min.", m_Planner.GetBenchmarkTestTimeEstimate());
        }
    }
}
