using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Minotec.BenchmarkUtility;

namespace Minotec.PCMark8.PCMarkEssence
{
    /// <summary>
    /// Plans a benchmark run: which tests (suites) and workload sets run, in which compute and run
    /// mode, with which run settings. GetDefinition turns the plan into the benchmark XML that
    /// UIController.Run hands to IBenchmarkRun:
    /// <code>
    /// &lt;benchmark&gt;
    ///   &lt;sets&gt; OpenCL test sets (accelerated mode), then the planned sets, then custom sets &lt;/sets&gt;
    ///   &lt;settings&gt; &lt;setting&gt;&lt;name/&gt;&lt;value/&gt;&lt;/setting&gt;... &lt;/settings&gt;
    /// &lt;/benchmark&gt;
    /// </code>
    /// Each set is copied from the test definitions (suites\all_sets.xml in suites.dat); an OpenCL
    /// test set is copied once per OpenCL device, named after WorkloadSetTypeOpenClDeviceId and
    /// given that device in its settings.
    /// </summary>
    public class BenchmarkPlanner
    {
        public enum BenchmarkComputeMode
        {
            /// <summary>
            /// The OpenCL test runs first and each OpenCL-capable set then uses its best device.
            /// </summary>
            Accelerated,

            /// <summary>
            /// No OpenCL device is used.
            /// </summary>
            Conventional,

            /// <summary>
            /// The devices in OpenCL11Device and OpenCL12Device are used.
            /// </summary>
            UserSelected
        }

        public enum BenchmarkRunMode
        {
            Benchmark,
            BatteryLife
        }

        /// <summary>
        /// One OpenCL test: its "device off" type and the suite that defines it (the workload sets
        /// whose device it chooses are given by WorkloadSetTypeOpenClOff.GetTestForSet).
        /// </summary>
        private class OpenCLTestPlan
        {
            public WorkloadSetTypeOpenClOff OpenCLTest;
            public Func<IBaseXmlLoader, XElement> LoadSuite;
        }

        private static readonly OpenCLTestPlan[] m_OpenCLTests =
        {
            new OpenCLTestPlan { OpenCLTest = WorkloadSetTypeOpenClOff.Pcm8OpenCLVideoChatDeviceOff, LoadSuite = loader => loader.GetOpenCLVideoChatSuite() },
            new OpenCLTestPlan { OpenCLTest = WorkloadSetTypeOpenClOff.Pcm8OpenCLVideoGroupChatDeviceOff, LoadSuite = loader => loader.GetOpenCLVideoGroupChatSuite() },
            new OpenCLTestPlan { OpenCLTest = WorkloadSetTypeOpenClOff.Pcm85OpenCLVideoChatDeviceOff, LoadSuite = loader => loader.GetOpenCLVideoChat2Suite() },
            new OpenCLTestPlan { OpenCLTest = WorkloadSetTypeOpenClOff.Pcm85OpenCLVideoGroupChatDeviceOff, LoadSuite = loader => loader.GetOpenCLVideoGroupChat2Suite() },
            new OpenCLTestPlan { OpenCLTest = WorkloadSetTypeOpenClOff.Pcm8OpenCLVideoEditing2DeviceOff, LoadSuite = loader => loader.GetOpenCLVideoEditingSuite() },
            new OpenCLTestPlan { OpenCLTest = WorkloadSetTypeOpenClOff.Pcm85OpenCLVideoEditing4k1DeviceOff, LoadSuite = loader => loader.GetOpenCLVideoEditing4k1Suite() },
            new OpenCLTestPlan { OpenCLTest = WorkloadSetTypeOpenClOff.Pcm85OpenCLVideoEditing4k2DeviceOff, LoadSuite = loader => loader.GetOpenCLVideoEditing4k2Suite() },
            new OpenCLTestPlan { OpenCLTest = WorkloadSetTypeOpenClOff.Pcm85OpenCLPhotoEditingDeviceOff, LoadSuite = loader => loader.GetOpenCLPhotoEditingSuite() },
        };

        private readonly IBaseXmlLoader m_BaseXmlLoader = new ProductionBaseXmlLoader();
        private readonly Dictionary<BenchmarkTestType, bool> m_EnabledSuites = new Dictionary<BenchmarkTestType, bool>();
        private readonly Dictionary<IWorkloadSetType, bool> m_EnabledSets = new Dictionary<IWorkloadSetType, bool>();
        private readonly List<XElement> m_CustomSets = new List<XElement>();

        public BenchmarkPlanner(UIController controller)
        {
            OpenCLDeviceTest = new OpenCLDeviceTest(controller);
            Clear();
        }

        #region Plan

        public BenchmarkRunMode RunMode { get; set; }

        public BenchmarkComputeMode ComputeMode { get; set; }

        /// <summary>
        /// The OpenCL 1.1 and 1.2 devices (OpenCLDeviceScanner ids) of a UserSelected run; "off"
        /// after Clear.
        /// </summary>
        public string OpenCL11Device { get; set; }

        public string OpenCL12Device { get; set; }

        /// <summary>
        /// The OpenCL device the LibreOffice Calc workload chose itself (read from its outputs when
        /// the result is finalized); "" until then.
        /// </summary>
        public string LibreOfficeSelectedOpenCLDevice { get; set; }

        public IOpenCLDeviceTest OpenCLDeviceTest { get; private set; }

        /// <summary>
        /// Workload sets switched on (true) or off (false) one by one, apart from the enabled tests.
        /// </summary>
        public Dictionary<IWorkloadSetType, bool> EnabledSets
        {
            get { return m_EnabledSets; }
        }

        /// <summary>
        /// Forgets the planned tests, sets and custom suites and puts every run setting back to its
        /// default.
        /// </summary>
        public void Clear()
        {
            m_EnabledSuites.Clear();
            m_EnabledSets.Clear();
            m_CustomSets.Clear();

            RunMode = BenchmarkRunMode.Benchmark;
            ComputeMode = BenchmarkComputeMode.Conventional;
            OpenCL11Device = WorkloadSetTypeOpenClOff.OffId;
            OpenCL12Device = WorkloadSetTypeOpenClOff.OffId;
            LibreOfficeSelectedOpenCLDevice = "";

            DefaultSavePath = "";
            VerboseLog = false;
            BufferedLog = true;
            WorkloadFileLog = false;
            SimulateBattery = false;
            EnableSystemInfoCollect = false;
            EnableSystemInfoMonitor = false;
            SystemInfoMonitorInterval = 1000;

            RepeatCount = 1;
            PreWorkSleep = 0;
            DebugSleep = 0;
            RunTime = 0;
            EnableDump = false;
            LeaveTempFiles = false;
            Platform = "";
            WindowLock = false;
            WindowXPosition = 0;
            WindowYPosition = 0;
            WindowXSize = 0;
            WindowYSize = 0;

            StoragePath = "";
            StorageTech = "";
            StorageIdleCompression = 0;
            StorageRandomData = false;
            EnableStorageMarker = false;
            EnableHardwareMfts = false;

            PreWorkCommandBinary = "";
            PreWorkCommandArguments = "";
            PostWorkCommandBinary = "";
            PostWorkCommandArguments = "";
            WorkloadWrapperBinary = "";
            WorkloadWrapperArguments = "";
            PreBenchmarkCommandBinary = "";
            PreBenchmarkCommandArguments = "";
            PostBenchmarkCommandBinary = "";
            PostBenchmarkCommandArguments = "";
            PrePassCommandBinary = "";
            PrePassCommandArguments = "";
            PreInitCommandBinary = "";
            PreInitCommandArguments = "";
        }

        /// <summary>
        /// Switches a whole test on or off; every workload set of an enabled test runs.
        /// </summary>
        public void EnableSuite(BenchmarkTestType test, bool enable)
        {
            m_EnabledSuites[test] = enable;
        }

        /// <summary>
        /// Adds the given sets to EnabledSets; a set given again takes its new state.
        /// </summary>
        public void EnableSets(Dictionary<IWorkloadSetType, bool> sets)
        {
            foreach (var set in sets)
            {
                m_EnabledSets[set.Key] = set.Value;
            }
        }

        /// <summary>
        /// Adds the workload sets of a suite file (a "benchmark" element holding "sets") to the run
        /// as they are written there. Throws when the file cannot be read or holds no set.
        /// </summary>
        public void AddCustomSuite(string path)
        {
            XElement suite = XElement.Load(path);
            List<XElement> sets = suite.Elements("sets").Elements("set").ToList();
            if (sets.Count == 0)
            {
                throw new InvalidDataException("The custom suite " + path + " holds no workload set.");
            }
            m_CustomSets.AddRange(sets);
        }

        public int GetEnabledSuitesCount()
        {
            return m_EnabledSuites.Count(suite => suite.Value);
        }

        /// <summary>
        /// True when the test itself was enabled with EnableSuite.
        /// </summary>
        public bool IsBenchmarkTestEnabled(BenchmarkTestType test)
        {
            bool enabled;
            return m_EnabledSuites.TryGetValue(test, out enabled) && enabled;
        }

        /// <summary>
        /// True when the test was enabled, or when every one of its workload sets was switched on
        /// in EnabledSets.
        /// </summary>
        public bool IsBenchmarkTestFullyEnabled(BenchmarkTestType test)
        {
            if (IsBenchmarkTestEnabled(test))
            {
                return true;
            }
            IEnumerable<IWorkloadSetType> sets = BenchmarkStructure.GetWorkloadSets(test);
            return sets != null && sets.Any() && sets.All(IsSetSwitchedOn);
        }

        /// <summary>
        /// True when the test is not fully enabled but all of its workload sets run anyway, as part
        /// of other tests or sets: e.g. the sets of Work all run in Home.
        /// </summary>
        public bool IsBenchmarkTestImplicitlyEnabled(BenchmarkTestType test)
        {
            if (IsBenchmarkTestFullyEnabled(test))
            {
                return false;
            }
            IEnumerable<IWorkloadSetType> sets = BenchmarkStructure.GetWorkloadSets(test);
            HashSet<IWorkloadSetType> runSets = GetPlannedSets();
            return sets != null && sets.Any() && sets.All(runSets.Contains);
        }

        /// <summary>
        /// The first enabled test, or null when no test is enabled (a custom selection of sets).
        /// </summary>
        public BenchmarkTestType GetBenchmarkTestType()
        {
            foreach (var suite in m_EnabledSuites)
            {
                if (suite.Value)
                {
                    return suite.Key;
                }
            }
            return null;
        }

        /// <summary>
        /// The time estimate of the planned test, e.g. "20 - 45 min.", or "" when there is none.
        /// </summary>
        public string GetBenchmarkTestTimeEstimate()
        {
            BenchmarkTestType test = GetBenchmarkTestType();
            if (test == null || test.TimeEstimate == null)
            {
                return "";
            }
            return test.TimeEstimate;
        }

        private bool IsSetSwitchedOn(IWorkloadSetType set)
        {
            bool enabled;
            return m_EnabledSets.TryGetValue(set, out enabled) && enabled;
        }

        /// <summary>
        /// The workload sets that run: those switched on in EnabledSets and every set of an enabled
        /// test.
        /// </summary>
        private HashSet<IWorkloadSetType> GetPlannedSets()
        {
            var sets = new HashSet<IWorkloadSetType>(m_EnabledSets.Where(set => set.Value).Select(set => set.Key));
            foreach (var suite in m_EnabledSuites.Where(suite => suite.Value))
            {
                IEnumerable<IWorkloadSetType> suiteSets = BenchmarkStructure.GetWorkloadSets(suite.Key);
                if (suiteSets != null)
                {
                    sets.UnionWith(suiteSets);
                }
            }
            return sets;
        }

        #endregion

        #region Run settings

        public bool StartedFromCmdLine { get; set; }

        public string DefaultSavePath { get; set; }

        public bool VerboseLog { get; set; }

        public bool BufferedLog { get; set; }

        public bool WorkloadFileLog { get; set; }

        public bool SimulateBattery { get; set; }

        public bool EnableSystemInfoCollect { get; set; }

        public bool EnableSystemInfoMonitor { get; set; }

        /// <summary>
        /// Milliseconds between two system info monitoring samples.
        /// </summary>
        public int SystemInfoMonitorInterval { get; set; }

        public int RepeatCount { get; set; }

        public long PreWorkSleep { get; set; }

        public long DebugSleep { get; set; }

        public long RunTime { get; set; }

        public bool EnableDump { get; set; }

        public bool LeaveTempFiles { get; set; }

        /// <summary>
        /// A PlatformInfo platform name; "" or "auto" means the platform this program runs on.
        /// </summary>
        public string Platform { get; set; }

        public bool WindowLock { get; set; }

        public int WindowXPosition { get; set; }

        public int WindowYPosition { get; set; }

        public int WindowXSize { get; set; }

        public int WindowYSize { get; set; }

        public string StoragePath { get; set; }

        public string StorageTech { get; set; }

        public long StorageIdleCompression { get; set; }

        public bool StorageRandomData { get; set; }

        public bool EnableStorageMarker { get; set; }

        public bool EnableHardwareMfts { get; set; }

        public string PreWorkCommandBinary { get; set; }
        public string PreWorkCommandArguments { get; set; }
        public string PostWorkCommandBinary { get; set; }
        public string PostWorkCommandArguments { get; set; }
        public string WorkloadWrapperBinary { get; set; }
        public string WorkloadWrapperArguments { get; set; }
        public string PreBenchmarkCommandBinary { get; set; }
        public string PreBenchmarkCommandArguments { get; set; }
        public string PostBenchmarkCommandBinary { get; set; }
        public string PostBenchmarkCommandArguments { get; set; }
        public string PrePassCommandBinary { get; set; }
        public string PrePassCommandArguments { get; set; }
        public string PreInitCommandBinary { get; set; }
        public string PreInitCommandArguments { get; set; }

        /// <summary>
        /// True when no setting that changes how the workloads run differs from its default (no
        /// repeats, sleeps, run time, commands, wrapper, platform, window lock, dump, storage
        /// technique or custom suite, and no simulated battery).
        /// </summary>
        public bool DefaultSettings
        {
            get
            {
                return RepeatCount == 1 && PreWorkSleep == 0 && DebugSleep == 0 && RunTime == 0 &&
                       !EnableDump && !WindowLock && !SimulateBattery && !StorageRandomData &&
                       StorageIdleCompression == 0 && StorageTech == "" &&
                       (Platform == "" || Platform == PlatformInfo.Platform_Auto) &&
                       m_CustomSets.Count == 0 &&
                       new[]
                       {
                           PreWorkCommandBinary, PostWorkCommandBinary, WorkloadWrapperBinary, PreBenchmarkCommandBinary,
                           PostBenchmarkCommandBinary, PrePassCommandBinary, PreInitCommandBinary
                       }.All(string.IsNullOrEmpty);
            }
        }

        #endregion

        #region The run

        /// <summary>
        /// The log folder of the run (set by UIController.Run from the open benchmark log).
        /// </summary>
        public string CurrentLogPath { get; set; }

        /// <summary>
        /// The id of the last run planned by GetDefinition, a new GUID for each run.
        /// </summary>
        public string BenchmarkRunId { get; private set; }

        /// <summary>
        /// The temporary folder of the last run planned by GetDefinition.
        /// </summary>
        public string BaseTempPath { get; private set; }

        /// <summary>
        /// Builds the benchmark XML of the plan (see the class summary) and starts a new run id.
        /// </summary>
        public XElement GetDefinition()
        {
            BenchmarkRunId = Guid.NewGuid().ToString();
            BaseTempPath = PathManager.BaseTempPath();
            LibreOfficeSelectedOpenCLDevice = "";

            HashSet<IWorkloadSetType> plannedSets = GetPlannedSets();
            var sets = new XElement("sets");

            if (ComputeMode == BenchmarkComputeMode.Accelerated)
            {
                foreach (OpenCLTestPlan openCLTest in m_OpenCLTests)
                {
                    if (plannedSets.Any(set => WorkloadSetTypeOpenClOff.GetTestForSet(set) == openCLTest.OpenCLTest))
                    {
                        AddOpenCLTestSets(sets, openCLTest);
                    }
                }
            }

            XElement allSuites = m_BaseXmlLoader.GetAllSuites();
            foreach (XElement set in allSuites.Elements("sets").Elements("set"))
            {
                if (plannedSets.Contains(WorkloadSetTypeUtil.GetByName((string)set.Element("name"))))
                {
                    sets.Add(new XElement(set));
                }
            }

            foreach (XElement set in m_CustomSets)
            {
                sets.Add(new XElement(set));
            }

            return new XElement("benchmark", sets, BuildSettings());
        }

        /// <summary>
        /// Copies the OpenCL test's set once for each device of its OpenCL version ("off"
        /// included), naming the copy after the device and giving it that device.
        /// </summary>
        private void AddOpenCLTestSets(XElement sets, OpenCLTestPlan openCLTest)
        {
            bool openCL12 = openCLTest.OpenCLTest.OpenClRequiredVersion == "1.2";
            IList<OpenCLItem> devices = openCL12 ? OpenCLDeviceScanner.Instance.OpenCL12Devices : OpenCLDeviceScanner.Instance.OpenCL11Devices;
            XElement suite = openCLTest.LoadSuite(m_BaseXmlLoader);

            foreach (XElement set in suite.Elements("sets").Elements("set"))
            {
                foreach (OpenCLItem device in devices)
                {
                    var deviceSet = new XElement(set);
                    deviceSet.SetElementValue("name", WorkloadSetTypeOpenClDeviceId.MakeWorkloadSetTypeOpenCl(openCLTest.OpenCLTest, device.Key).Name);
                    if (deviceSet.Element("settings") == null)
                    {
                        deviceSet.Add(new XElement("settings"));
                    }
                    SetSetting(deviceSet.Element("settings"), openCL12 ? SettingName.OpenCL12Device : SettingName.OpenCL11Device, device.Key);
                    sets.Add(deviceSet);
                }
            }
        }

        private XElement BuildSettings()
        {
            var settings = new XElement("settings");
            string platform = (Platform == "" || Platform == PlatformInfo.Platform_Auto) ? PlatformInfo.GetPlatformName() : Platform;
            // A conventional run uses no OpenCL device; an accelerated run uses these until the
            // OpenCL test has chosen the best device of each set.
            bool useDevices = ComputeMode != BenchmarkComputeMode.Conventional;

            SetSetting(settings, SettingName.BenchmarkRunId, BenchmarkRunId);
            SetSetting(settings, SettingName.BaseBinaryPath, PathManager.BaseBinaryPath());
            SetSetting(settings, SettingName.BaseDataPath, PathManager.BaseDataPath());
            SetSetting(settings, SettingName.BaseTempPath, BaseTempPath);
            SetSetting(settings, SettingName.BaseLogPath, CurrentLogPath ?? "");
            SetSetting(settings, SettingName.DefaultSavePath, DefaultSavePath);
            SetSetting(settings, SettingName.Platform, platform);
            SetSetting(settings, SettingName.RunMode, RunMode == BenchmarkRunMode.Benchmark ? BenchmarkRunModeName.Benchmark : BenchmarkRunModeName.BatteryLife);
            SetSetting(settings, SettingName.ComputeMode,
                ComputeMode == BenchmarkComputeMode.Accelerated ? BenchmarkComputeModeName.Accelerated :
                ComputeMode == BenchmarkComputeMode.UserSelected ? BenchmarkComputeModeName.UserSelected : BenchmarkComputeModeName.Conventional);
            SetSetting(settings, SettingName.OpenCL11Device, useDevices ? OpenCL11Device : WorkloadSetTypeOpenClOff.OffId);
            SetSetting(settings, SettingName.OpenCL12Device, useDevices ? OpenCL12Device : WorkloadSetTypeOpenClOff.OffId);

            SetSetting(settings, SettingName.VerboseLog, VerboseLog);
            SetSetting(settings, SettingName.BufferedLog, BufferedLog);
            SetSetting(settings, SettingName.WorkloadFileLog, WorkloadFileLog);
            SetSetting(settings, SettingName.SimulateBattery, SimulateBattery);
            SetSetting(settings, SettingName.EnableSystemInfoCollect, EnableSystemInfoCollect);
            SetSetting(settings, SettingName.EnableSystemInfoMonitor, EnableSystemInfoMonitor);
            SetSetting(settings, SettingName.SystemInfoMonitorInterval, SystemInfoMonitorInterval);

            SetSetting(settings, SettingName.RepeatCount, RepeatCount);
            SetSetting(settings, SettingName.PreWorkSleep, PreWorkSleep);
            SetSetting(settings, SettingName.DebugSleep, DebugSleep);
            SetSetting(settings, SettingName.RunTime, RunTime);
            SetSetting(settings, SettingName.EnableDump, EnableDump);
            SetSetting(settings, SettingName.LeaveTempFiles, LeaveTempFiles);
            SetSetting(settings, SettingName.WindowLock, WindowLock);
            SetSetting(settings, SettingName.WindowXPosition, WindowXPosition);
            SetSetting(settings, SettingName.WindowYPosition, WindowYPosition);
            SetSetting(settings, SettingName.WindowXSize, WindowXSize);
            SetSetting(settings, SettingName.WindowYSize, WindowYSize);

            SetSetting(settings, SettingName.StoragePath, StoragePath);
            SetSetting(settings, SettingName.SystemStoragePath, PathManager.SystemDrivePath());
            SetSetting(settings, SettingName.StorageTech, StorageTech);
            SetSetting(settings, SettingName.StorageIdleCompression, StorageIdleCompression);
            SetSetting(settings, SettingName.StorageRandomData, StorageRandomData);
            SetSetting(settings, SettingName.EnableStorageMarker, EnableStorageMarker);
            SetSetting(settings, SettingName.EnableHardwareMFTs, EnableHardwareMfts);

            SetSetting(settings, SettingName.PreWorkCommandBinary, PreWorkCommandBinary);
            SetSetting(settings, SettingName.PreWorkCommandArguments, PreWorkCommandArguments);
            SetSetting(settings, SettingName.PostWorkCommandBinary, PostWorkCommandBinary);
            SetSetting(settings, SettingName.PostWorkCommandArguments, PostWorkCommandArguments);
            SetSetting(settings, SettingName.WorkloadWrapperBinary, WorkloadWrapperBinary);
            SetSetting(settings, SettingName.WorkloadWrapperArguments, WorkloadWrapperArguments);
            SetSetting(settings, SettingName.PreBenchmarkCommandBinary, PreBenchmarkCommandBinary);
            SetSetting(settings, SettingName.PreBenchmarkCommandArguments, PreBenchmarkCommandArguments);
            SetSetting(settings, SettingName.PostBenchmarkCommandBinary, PostBenchmarkCommandBinary);
            SetSetting(settings, SettingName.PostBenchmarkCommandArguments, PostBenchmarkCommandArguments);
            SetSetting(settings, SettingName.PrePassCommandBinary, PrePassCommandBinary);
            SetSetting(settings, SettingName.PrePassCommandArguments, PrePassCommandArguments);
            SetSetting(settings, SettingName.PreInitCommandBinary, PreInitCommandBinary);
            SetSetting(settings, SettingName.PreInitCommandArguments, PreInitCommandArguments);

            return settings;
        }

        private static void SetSetting(XElement settings, string name, bool value)
        {
            SetSetting(settings, name, value ? "1" : "0");
        }

        private static void SetSetting(XElement settings, string name, long value)
        {
            SetSetting(settings, name, value.ToString(CultureInfo.InvariantCulture));
        }

        /// <summary>
        /// Sets a "setting" element of the settings, replacing the value of one with the same name.
        /// </summary>
        private static void SetSetting(XElement settings, string name, string value)
        {
            XElement setting = settings.Elements("setting").FirstOrDefault(s => (string)s.Element("name") == name);
            if (setting == null)
            {
                setting = new XElement("setting", new XElement("name", name), new XElement("value"));
                settings.Add(setting);
            }
            setting.SetElementValue("value", value ?? "");
        }

        #endregion
    }
}
