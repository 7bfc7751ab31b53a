using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Xml.Linq;
using Minotec.BenchmarkUtility.Monitoring;

namespace Minotec.BenchmarkUtility
{
    /// <summary>
    /// Runs the benchmark XML set by SetBenchmarkXml: "benchmark" with optional "settings" and "sets/set" elements,
    /// each set with "name", optional "index" and "settings", and "workloads/workload" elements with "name" and
    /// "settings". Run and DeveloperSpeedRun return at once; the run goes on in the background while Running is true.
    /// The OpenCL test sets (those whose WorkloadSetTypeUtil type IsOpenClDetect, one per device) run first, once;
    /// the handlers of EndOpenCLTest fill BestOpenCLDevices, and each main set then gets its device. Every pass of
    /// the main test runs the other enabled sets in order; the workloads of a set are initialized one after
    /// another, work together and are deinitialized. Each workload is a process driven through the workload broker
    /// (CreateWorkload) with its own, its set's and the benchmark's settings, in that order of precedence. Each
    /// workload run adds a "results/result" element to its workload in the run result (GetBenchmarkXml). A workload
    /// that reaches its extra phase works on until the others of its set are done, and is then finished. In a
    /// battery-life run ("run_mode" battery_life) each result records the battery charge at the begin and end of its
    /// work, read from a simulated battery when "simulate_battery" is set.
    /// </summary>
    internal class BenchmarkRun : IBenchmarkRun
    {
        /// <summary>
        /// How often a waiting run looks at the workloads and the cancel request, in milliseconds.
        /// </summary>
        private const int PollInterval = 100;

        private const int DefaultMonitorInterval = 1000;

        private readonly object eventLock = new object();
        private readonly List<IWorkload> activeWorkloads = new List<IWorkload>();
        private XElement benchmarkXml;
        private XElement resultXml;
        private Dictionary<string, string> monitoringDataXml = new Dictionary<string, string>();
        private volatile bool cancelRequested;
        private volatile bool running;
        private IBatteryStatus battery;
        private bool disableWaits;
        private bool speedRun;
        private BenchmarkRunEventArgs.Phase phase;
        // The pass and set counts of the current phase, and of the whole run.
        private int passCount;
        private int setCount;
        private int totalPhaseCount;
        private int totalSetCount;
        private int totalSetIndex;

        public event EventHandler<BenchmarkRunEventArgs> OnBenchmarkRunEvent;

        public bool DisableWaits
        {
            set { disableWaits = value; }
        }

        public MonitoringData MonitoringData { get; set; }

        /// <summary>
        /// The "monitoring_data" element of each workload result that carried one, by workload name.
        /// </summary>
        public Dictionary<string, string> MonitoringDataXml
        {
            get { return monitoringDataXml; }
        }

        public bool Running
        {
            get { return running; }
        }

        public ISystemInfo SystemInfo { get; set; }

        /// <summary>
        /// Cancels the workloads that are running; the run ends after their deinit.
        /// </summary>
        public void Cancel()
        {
            cancelRequested = true;
            lock (activeWorkloads)
            {
                foreach (IWorkload workload in activeWorkloads)
                {
                    workload.Cancel();
                }
            }
        }

        /// <summary>
        /// One pass with no waits, in the background.
        /// </summary>
        public void DeveloperSpeedRun()
        {
            Start(true);
        }

        public XElement GetBenchmarkXml()
        {
            return resultXml ?? benchmarkXml;
        }

        /// <summary>
        /// Starts the run in the background; Running is true until its last event (BenchmarkRunCleanup) is raised.
        /// </summary>
        public void Run()
        {
            Start(false);
        }

        public void SetBenchmarkXml(XElement resultXml)
        {
            benchmarkXml = new XElement(resultXml);
            this.resultXml = null;
        }

        private void Start(bool speed)
        {
            if (benchmarkXml == null)
            {
                throw new InvalidOperationException("SetBenchmarkXml must be called before the run.");
            }

            running = true;
            cancelRequested = false;
            speedRun = speed;
            resultXml = new XElement(benchmarkXml);
            monitoringDataXml = new Dictionary<string, string>();
            MonitoringData = new MonitoringData();
            phase = BenchmarkRunEventArgs.Phase.Preparation;
            passCount = 0;
            setCount = 0;
            totalPhaseCount = 0;
            totalSetCount = 0;
            totalSetIndex = 0;

            var thread = new Thread(() =>
            {
                try
                {
                    Execute();
                }
                finally
                {
                    running = false;
                }
            });
            thread.IsBackground = true;
            thread.Name = "BenchmarkRun";
            thread.Start();
        }

        private void Execute()
        {
            BenchmarkRunMonitoring monitoring = null;
            try
            {
                ISettingsParser benchmarkSettings = ParseSettings(resultXml);
                List<XElement> sets = resultXml.Elements("sets").Elements("set").Where(set => ParseSettings(set).GetBoolValue(SettingName.Enabled, true)).ToList();
                List<XElement> openCLSets = sets.Where(set => { IWorkloadSetType type = GetSetType(set); return type != null && type.IsOpenClDetect; }).ToList();
                List<XElement> mainSets = sets.Except(openCLSets).ToList();
                int mainPassCount = speedRun ? 1 : (int)Math.Max(1, benchmarkSettings.GetLongValue(SettingName.RepeatCount, 1));
                passCount = mainPassCount;
                setCount = mainSets.Count;
                totalPhaseCount = (openCLSets.Count > 0 ? 1 : 0) + mainPassCount;
                totalSetCount = openCLSets.Count + mainSets.Count * mainPassCount;
                battery = benchmarkSettings.GetValue(SettingName.RunMode) != BenchmarkRunModeName.BatteryLife ? null
                    : benchmarkSettings.GetBoolValue(SettingName.SimulateBattery, false) ? (IBatteryStatus)new SimulatedBatteryStatus() : new BatteryStatus();

                bool monitor = SystemInfo != null && benchmarkSettings.GetBoolValue(SettingName.EnableSystemInfoMonitor, true);
                monitoring = new BenchmarkRunMonitoring(MonitoringData, monitor ? SystemInfo : null,
                    (int)benchmarkSettings.GetLongValue(SettingName.SystemInfoMonitorInterval, DefaultMonitorInterval));
                OnBenchmarkRunEvent += monitoring.BenchmarkRunEvent;

                if (SystemInfo != null && benchmarkSettings.GetBoolValue(SettingName.EnableSystemInfoCollect, true))
                {
                    CollectSystemInfo();
                }

                bool failed = false;
                if (openCLSets.Count > 0)
                {
                    phase = BenchmarkRunEventArgs.Phase.OpenCLTest;
                    passCount = 1;
                    setCount = openCLSets.Count;
                    Raise(BenchmarkRunEventArgs.Type.BeginOpenCLTest);
                    BenchmarkRunEventArgs endOpenCLTest = null;
                    try
                    {
                        failed = !RunPass(openCLSets, 1);
                    }
                    finally
                    {
                        endOpenCLTest = Raise(BenchmarkRunEventArgs.Type.EndOpenCLTest, passIndex: 1);
                    }
                    UseBestOpenCLDevices(mainSets, endOpenCLTest.BestOpenCLDevices);
                }

                phase = BenchmarkRunEventArgs.Phase.MainTest;
                passCount = mainPassCount;
                setCount = mainSets.Count;
                Raise(BenchmarkRunEventArgs.Type.BeginMainTest);
                try
                {
                    Wait(benchmarkSettings.GetLongValue(SettingName.PreBenchmarkSleep, 0));
                    for (int pass = 1; pass <= passCount && !cancelRequested && !failed; pass++)
                    {
                        Wait(benchmarkSettings.GetLongValue(SettingName.PrePassSleep, 0));
                        failed = !RunPass(mainSets, pass);
                    }
                }
                finally
                {
                    Raise(BenchmarkRunEventArgs.Type.EndMainTest, passIndex: passCount);
                }

                if (cancelRequested)
                {
                    Raise(BenchmarkRunEventArgs.Type.Cancel);
                }
            }
            catch (Exception e)
            {
                Raise(BenchmarkRunEventArgs.Type.Error, message: "Benchmark run failed: " + e.Message);
                if (monitoring != null)
                {
                    monitoring.EmergencyClear();
                }
            }
            finally
            {
                if (monitoring != null)
                {
                    monitoring.Clear();
                    OnBenchmarkRunEvent -= monitoring.BenchmarkRunEvent;
                }
                Raise(BenchmarkRunEventArgs.Type.BenchmarkRunCleanup);
            }
        }

        /// <summary>
        /// The set's type, or null for a set of no known type.
        /// </summary>
        private static IWorkloadSetType GetSetType(XElement set)
        {
            try
            {
                return WorkloadSetTypeUtil.GetByName((string)set.Element("name") ?? string.Empty);
            }
            catch (ArgumentException)
            {
                return null;
            }
        }

        /// <summary>
        /// Gives each main set that the OpenCL test chose a device for ("off" for none) that device, in the
        /// setting of its OpenCL test's version.
        /// </summary>
        private static void UseBestOpenCLDevices(List<XElement> mainSets, Dictionary<IWorkloadSetType, string> bestDevices)
        {
            foreach (XElement set in mainSets)
            {
                IWorkloadSetType type = GetSetType(set);
                WorkloadSetTypeOpenClOff openCLTest = WorkloadSetTypeOpenClOff.GetTestForSet(type);
                string device;
                if (openCLTest != null && bestDevices.TryGetValue(type, out device))
                {
                    if (set.Element("settings") == null)
                    {
                        set.Add(new XElement("settings"));
                    }
                    string name = openCLTest.OpenClRequiredVersion == "1.2" ? SettingName.OpenCL12Device : SettingName.OpenCL11Device;
                    XElement setting = set.Element("settings").Elements("setting").FirstOrDefault(s => (string)s.Element("name") == name);
                    if (setting == null)
                    {
                        setting = new XElement("setting", new XElement("name", name));
                        set.Element("settings").Add(setting);
                    }
                    setting.SetElementValue("value", device);
                }
            }
        }

        /// <summary>
        /// Runs the sets one after another; returns false when one failed and its settings do not allow that.
        /// </summary>
        private bool RunPass(List<XElement> sets, int pass)
        {
            for (int index = 0; index < sets.Count && !cancelRequested; index++)
            {
                totalSetIndex++;
                if (!RunSet(sets[index], index + 1, pass))
                {
                    return false;
                }
            }
            return true;
        }

        private void CollectSystemInfo()
        {
            Raise(BenchmarkRunEventArgs.Type.BeginSystemInfoCollect);
            SystemInfo.Collect();
            while (SystemInfo.Collecting)
            {
                Thread.Sleep(PollInterval);
            }
            Raise(BenchmarkRunEventArgs.Type.EndSystemInfoCollect);
        }

        /// <summary>
        /// Returns false when a workload failed and its settings do not allow that.
        /// </summary>
        private bool RunSet(XElement set, int setIndex, int pass)
        {
            string setName = (string)set.Element("name") ?? string.Empty;
            var args = new Func<BenchmarkRunEventArgs.Type, BenchmarkRunEventArgs>(type => SetEventArgs(type, set, setName, setIndex, pass));
            RaiseArgs(args(BenchmarkRunEventArgs.Type.BeginSet));

            var runs = set.Elements("workloads").Elements("workload")
                .Select(workload => new WorkloadRun(this, set, workload, setName, pass))
                .Where(run => run.Settings.GetBoolValue(SettingName.Enabled, true))
                .ToList();
            try
            {
                RaiseArgs(args(BenchmarkRunEventArgs.Type.BeginSetInit));
                foreach (WorkloadRun run in runs)
                {
                    if (!cancelRequested)
                    {
                        run.Initialize();
                    }
                }
                RaiseArgs(args(BenchmarkRunEventArgs.Type.EndSetInit));

                RaiseArgs(args(BenchmarkRunEventArgs.Type.BeginSetWork));
                try
                {
                    List<WorkloadRun> working = runs.Where(run => run.Initialized && !cancelRequested).ToList();
                    foreach (WorkloadRun run in working)
                    {
                        Wait(run.Settings.GetLongValue(SettingName.PreWorkSleep, 0));
                        run.BeginWork();
                    }
                    foreach (WorkloadRun run in working)
                    {
                        run.EndWork(working);
                    }
                }
                finally
                {
                    RaiseArgs(args(BenchmarkRunEventArgs.Type.EndSetWork));
                }
            }
            finally
            {
                RaiseArgs(args(BenchmarkRunEventArgs.Type.BeginSetDeinit));
                foreach (WorkloadRun run in runs)
                {
                    run.Deinitialize();
                }
                RaiseArgs(args(BenchmarkRunEventArgs.Type.EndSetDeinit));
                RaiseArgs(args(BenchmarkRunEventArgs.Type.EndSet));
            }

            return runs.All(run => run.Status == StatusCode.OK || run.Status == StatusCode.Cancel || run.Settings.GetBoolValue(SettingName.AllowFail, false));
        }

        private BenchmarkRunEventArgs SetEventArgs(BenchmarkRunEventArgs.Type type, XElement set, string setName, int setIndex, int pass)
        {
            BenchmarkRunEventArgs args = NewArgs(type);
            args.SetName = setName;
            args.SetIndex = (string)set.Element("index") ?? string.Empty;
            args.SetType = setName;
            args.PhaseSetIndex = setIndex;
            args.PhasePassIndex = pass;
            ISettingsParser setSettings = ParseSettings(set);
            args.OpenCLDevice = setSettings.GetValue(SettingName.OpenCL11Device, setSettings.GetValue(SettingName.OpenCL12Device, string.Empty));
            return args;
        }

        private BenchmarkRunEventArgs Raise(BenchmarkRunEventArgs.Type type, WorkloadRun workload = null, string message = null, int passIndex = 0)
        {
            BenchmarkRunEventArgs args = NewArgs(type);
            args.Message = message ?? string.Empty;
            args.PhasePassIndex = passIndex;
            if (workload != null)
            {
                args.SetName = workload.SetName;
                args.WorkloadId = workload.Type;
                args.PhasePassIndex = workload.Pass;
            }
            RaiseArgs(args);
            return args;
        }

        /// <summary>
        /// An event of the given type with the phase, the counts and the run result as they stand.
        /// </summary>
        private BenchmarkRunEventArgs NewArgs(BenchmarkRunEventArgs.Type type)
        {
            var args = new BenchmarkRunEventArgs();
            args.EventType = type;
            args.CurrentPhase = phase;
            args.Message = string.Empty;
            args.OpenCLDevice = string.Empty;
            args.PhasePassCount = passCount;
            args.PhaseSetCount = setCount;
            args.TotalPhaseCount = totalPhaseCount;
            args.TotalSetCount = totalSetCount;
            args.TotalSetIndex = totalSetIndex;
            args.BenchmarkXml = resultXml;
            return args;
        }

        private void RaiseArgs(BenchmarkRunEventArgs args)
        {
            lock (eventLock)
            {
                BenchmarkLogSimple.Instance.TryToWriteBenchmarkRunEvent(args);
                EventHandler<BenchmarkRunEventArgs> handler = OnBenchmarkRunEvent;
                if (handler != null)
                {
                    handler(this, args);
                }
            }
        }

        /// <summary>
        /// Waits the given milliseconds unless waits are off; a cancel ends the wait.
        /// </summary>
        private void Wait(long milliseconds)
        {
            if (disableWaits || speedRun)
            {
                return;
            }
            var until = DateTime.UtcNow.AddMilliseconds(milliseconds);
            while (!cancelRequested && DateTime.UtcNow < until)
            {
                Thread.Sleep((int)Math.Max(1, Math.Min(PollInterval, (until - DateTime.UtcNow).TotalMilliseconds)));
            }
        }

        private static ISettingsParser ParseSettings(params XElement[] owners)
        {
            var settings = new XElement("settings");
            foreach (XElement owner in owners)
            {
                XElement ownSettings = owner.Element("settings");
                if (ownSettings != null)
                {
                    settings.Add(ownSettings.Elements("setting"));
                }
            }
            ISettingsParser parser = BenchmarkUtilityFactory.Instance.CreateSettingsParser();
            parser.Settings = settings;
            return parser;
        }

        private static string Now()
        {
            return DateTime.Now.ToString("o", CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// One workload of one set in one pass, and its "result" element.
        /// </summary>
        private class WorkloadRun
        {
            private readonly BenchmarkRun run;
            private readonly XElement workloadElement;
            private readonly XElement result;
            private readonly IWorkload workload;

            public WorkloadRun(BenchmarkRun run, XElement set, XElement workloadElement, string setName, int pass)
            {
                this.run = run;
                this.workloadElement = workloadElement;
                SetName = setName;
                Pass = pass;
                Name = (string)workloadElement.Element("name") ?? string.Empty;
                Type = WorkloadType.AllObjects.FirstOrDefault(type => type.Name == Name) ?? WorkloadType.Unknown;
                Settings = ParseSettings(workloadElement, set, run.resultXml);
                Status = StatusCode.OK;
                // repeat counts this workload's results over all passes.
                result = new XElement("result", new XAttribute("pass_index", pass),
                    new XAttribute("repeat", workloadElement.Elements("results").Elements("result").Count() + 1));
                workload = BenchmarkUtilityFactory.Instance.CreateWorkload();
                workload.LogEntry += OnLogEntry;
            }

            public string SetName { get; private set; }

            public int Pass { get; private set; }

            public string Name { get; private set; }

            public WorkloadType Type { get; private set; }

            public ISettingsParser Settings { get; private set; }

            public StatusCode Status { get; private set; }

            public bool Initialized { get; private set; }

            /// <summary>
            /// Set once the workload's process has been asked to start; cleared when it could not be driven.
            /// </summary>
            private bool Started { get; set; }

            public void Initialize()
            {
                lock (run.activeWorkloads)
                {
                    run.activeWorkloads.Add(workload);
                }
                workload.Settings = Settings.ToString();
                Started = true;
                Initialized =
                    Step(BenchmarkRunEventArgs.Type.BeginWorkloadSingleInit, BenchmarkRunEventArgs.Type.EndWorkloadSingleInit, "single_init",
                        workload.SingleInit, WorkloadResponseCode.SingleInitOK, StatusCode.SingleInitFail)
                    && !run.cancelRequested
                    && Step(BenchmarkRunEventArgs.Type.BeginWorkloadInit, BenchmarkRunEventArgs.Type.EndWorkloadInit, "init",
                        workload.Init, WorkloadResponseCode.InitOK, StatusCode.InitFail);
            }

            public void BeginWork()
            {
                run.Raise(BenchmarkRunEventArgs.Type.BeginWorkloadWork, this);
                result.Add(new XElement("time_work_begin", Now()));
                AddBatteryCharge("battery_charge_begin");
                workload.Work();
            }

            /// <summary>
            /// Waits for the work to end, reporting each extra phase, and then reads the results. A workload in its
            /// extra phase is finished once no other workload of the set is still in its work.
            /// </summary>
            public void EndWork(List<WorkloadRun> set)
            {
                bool inExtra = false;
                bool finished = false;
                while (!WaitForIdle())
                {
                    bool extra = workload.State == WorkloadState.WorkExtra;
                    if (extra && !inExtra)
                    {
                        run.Raise(BenchmarkRunEventArgs.Type.BeginWorkloadWorkExtra, this);
                    }
                    inExtra = extra;
                    if (extra && !finished && set.All(other => other == this || other.workload.State != WorkloadState.Work))
                    {
                        workload.Finish();
                        finished = true;
                    }
                }
                result.Add(new XElement("time_work_end", Now()));
                AddBatteryCharge("battery_charge_end");
                string message;
                WorkloadResponseCode code = workload.GetLastError(out message);
                run.Raise(BenchmarkRunEventArgs.Type.EndWorkloadWork, this, message);
                if (code == WorkloadResponseCode.WorkOK)
                {
                    ReadResults();
                }
                else
                {
                    Fail(code == WorkloadResponseCode.WorkCancel ? StatusCode.Cancel
                        : code == WorkloadResponseCode.WorkBatteryDepleted ? StatusCode.BatteryDepleted : StatusCode.WorkFail, "work", code, message);
                }
            }

            /// <summary>
            /// Deinitializes a workload that was started, ends its process (if one was started) and stores its result.
            /// </summary>
            public void Deinitialize()
            {
                if (Started && workload.State != WorkloadState.Exit)
                {
                    Step(BenchmarkRunEventArgs.Type.BeginWorkloadDeinit, BenchmarkRunEventArgs.Type.EndWorkloadDeinit, "deinit",
                        workload.Deinit, WorkloadResponseCode.DeinitOK, StatusCode.Error);
                }
                workload.CleanUp();
                lock (run.activeWorkloads)
                {
                    run.activeWorkloads.Remove(workload);
                }
                if (!Initialized && Status == StatusCode.OK)
                {
                    // Never started, because the run was cancelled first.
                    Status = StatusCode.Cancel;
                }

                result.AddFirst(new XElement("status", new XAttribute("code", (int)Status), Status.ToString()));
                XElement results = workloadElement.Element("results");
                if (results == null)
                {
                    results = new XElement("results");
                    workloadElement.Add(results);
                }
                results.Add(result);
            }

            private bool Step(BenchmarkRunEventArgs.Type begin, BenchmarkRunEventArgs.Type end, string phase, Action command,
                WorkloadResponseCode success, StatusCode failure)
            {
                run.Raise(begin, this);
                result.Add(new XElement("time_" + phase + "_begin", Now()));
                string message = string.Empty;
                WorkloadResponseCode code;
                try
                {
                    command();
                    while (!WaitForIdle())
                    {
                    }
                    code = workload.GetLastError(out message);
                }
                catch (Exception e)
                {
                    // The workload could not be driven (e.g. its process could not be started): it gets no more
                    // commands, and Deinitialize only ends its process.
                    Started = false;
                    code = WorkloadResponseCode.ProcessExited;
                    message = e.Message;
                }
                result.Add(new XElement("time_" + phase + "_end", Now()));
                run.Raise(end, this, message);
                if (code == success)
                {
                    return true;
                }
                bool cancelled = code == WorkloadResponseCode.SingleInitCancel || code == WorkloadResponseCode.InitCancel;
                Fail(cancelled ? StatusCode.Cancel : failure, phase, code, message);
                return false;
            }

            /// <summary>
            /// In a battery-life run, the charge in percent; valid when the battery is readable and discharging.
            /// </summary>
            private void AddBatteryCharge(string name)
            {
                IBatteryStatus battery = run.battery;
                if (battery != null)
                {
                    battery.Update();
                    result.Add(new XElement(name, new XAttribute("valid", battery.Readable && battery.Discharging ? 1 : 0), battery.EstimatedIntChargeRemaining));
                }
            }

            private bool WaitForIdle()
            {
                return workload.WaitForIdle(PollInterval);
            }

            private void Fail(StatusCode status, string phase, WorkloadResponseCode code, string message)
            {
                if (Status == StatusCode.OK)
                {
                    Status = status;
                }
                if (status != StatusCode.Cancel)
                {
                    run.Raise(BenchmarkRunEventArgs.Type.Error, this,
                        "Workload " + Name + " failed in " + phase + " (" + code + "): " + message);
                }
            }

            /// <summary>
            /// Moves the workload result's elements into the result and reports its primary and secondary results.
            /// </summary>
            private void ReadResults()
            {
                string text = workload.Results;
                XElement workloadResult = string.IsNullOrEmpty(text) ? null : XElement.Parse(text);
                if (workloadResult == null || workloadResult.Element("primary_result") == null)
                {
                    Fail(StatusCode.ResultMissing, "results", WorkloadResponseCode.ResultFail, "The workload reported no primary result.");
                    return;
                }
                result.Add(workloadResult.Elements());

                XElement primary = workloadResult.Element("primary_result");
                run.Raise(BenchmarkRunEventArgs.Type.WorkloadPrimaryResult, this, primary.Value + " " + (string)primary.Attribute("unit"));
                foreach (XElement secondary in workloadResult.Elements("secondary_results").Elements("secondary_result"))
                {
                    run.Raise(BenchmarkRunEventArgs.Type.WorkloadSecondaryResult, this,
                        (string)secondary.Attribute("quantity") + " " + secondary.Value + " " + (string)secondary.Attribute("unit"));
                }

                XElement outputs = workloadResult.Element("outputs");
                if (outputs != null)
                {
                    // The run's reader of workload outputs looks for them on the workload itself.
                    workloadElement.SetElementValue("outputs", null);
                    workloadElement.Add(new XElement(outputs));
                }
                XElement monitoringData = workloadResult.Element("monitoring_data");
                if (monitoringData != null)
                {
                    run.monitoringDataXml[Name] = monitoringData.ToString();
                }
            }

            private void OnLogEntry(object sender, WorkloadLogEventArgs e)
            {
                run.Raise(e.Verbose ? BenchmarkRunEventArgs.Type.WorkloadVerboseLog : BenchmarkRunEventArgs.Type.WorkloadLog, this, e.Message);
            }
        }
    }
}
