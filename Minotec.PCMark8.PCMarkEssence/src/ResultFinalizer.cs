/*
 * Finishes a benchmark run by turning the run's benchmark XML into the stored result.
 * FinalizeResult reads the XML from the controller and copies the LibreOffice Calc OpenCL device
 * choice from the workload outputs into the planner. It then appends a test_info section and hands
 * the XML to a ScoreCalculator. The calculated XML goes to an application-info builder, which is
 * filled with product, edition, time, file listings, user settings and OpenCL device details, then
 * serialized into the result package. The planner is the shared state: the helpers read it, and
 * one of them writes the LibreOffice device back into it, so the call order in FinalizeResult
 * matters.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using Minotec.BenchmarkUtility;

namespace Minotec.PCMark8.PCMarkEssence
{
  // Responsible for finalizing the result, including all system info and a lot of other details.

  internal class ResultFinalizer
  {
    /// <summary>
    /// Values of the test_run_type attribute written by FillTestInfo. EXPLICIT marks a fully
    /// enabled test with a qualifying letter, or the primary test. IMPLICIT marks an implicitly
    /// enabled one. NONE is used for everything else.
    /// </summary>
    private static readonly string TEST_RUN_TYPE_EXPLICIT = "EXPLICIT";
    private static readonly string TEST_RUN_TYPE_IMPLICIT = "IMPLICIT";
    private static readonly string TEST_RUN_TYPE_NONE = "NONE";

    /// <summary>
    /// Infix placed between a test name and its compute-mode letter to form the battery variant's
    /// name, as test.Name + "Battery" + letter.
    /// </summary>
    private static readonly string RUN_MODE_BATTERY = "Battery";

    /// <summary>
    /// Runs the whole finalization in a fixed order. The device selection is read first, then
    /// test_info is added, scores are calculated, application info is built, and the package is
    /// written. The package is cleared before filling, so nothing from an earlier run remains in
    /// it.
    /// </summary>
    public static void FinalizeResult(UIController controller, BenchmarkPlanner planner, IResultPackage resultPackage)
    {
      // The calculator receives the XML only after test_info has been appended below, so that
      // section is present in the XML it works on.
      ScoreCalculator calculator = new ScoreCalculator(BenchmarkUtilityFactory.Instance, controller);

      // The as-cast yields null if the run returns anything other than an XElement.
      XElement benchmarkXml = controller.BenchmarkRun.GetBenchmarkXml() as XElement;

      // Must run before FillApplicationInfo, because FillOpenCLDeviceInfo reports
      // planner.LibreOfficeSelectedOpenCLDevice, which this step sets from the workload outputs.
      HandleWorkloadOpenCLDeviceSelections(benchmarkXml, planner);

      // test_info is added to this same XElement instance, so the calculator given this instance
      // next sees it.
      FillTestInfo(benchmarkXml, planner);

      calculator.SetBenchmarkXml(benchmarkXml);

      // With no enabled suites every score is calculated; otherwise only what the planner selected
      // is calculated.
      if (planner.GetEnabledSuitesCount() == 0)
      {
        calculator.CalculateAll();
      }
      else
      {
        calculator.CalculateSelectedBenchmarks(planner);
      }

      IApplicationInfoBuilder applicationInfo = BenchmarkUtilityFactory.Instance.CreateApplicationInfoBuilder();
      // The builder starts from the calculator's XML rather than the raw run XML, so calculated
      // results and test_info are carried into the final result.
      applicationInfo.SetBenchmarkXml(calculator.GetBenchmarkXml());

      FillApplicationInfo(controller, planner, applicationInfo);
      resultPackage.Clear();
      // System info is read into the package only when the option is on. FillApplicationInfo
      // checks the same option before adding system info to the XML.
      if (controller.Options.SystemInfo == true)
      {
        resultPackage.ReadSystemInfo(controller.SystemInfo);
      }
      // Monitoring data is attached whether or not system info was collected.
      resultPackage.MonitoringData = controller.BenchmarkRun.MonitoringData;
      // The stored result is the builder's complete XML, serialized to text.
      resultPackage.Result = applicationInfo.GetBenchmarkXml().ToString();
      resultPackage.ProductName = "PCMark 8";
    }

    /// <summary>
    /// Walks sets/set/workloads/workload in the run XML and passes each workload element to
    /// SetWorkloadSelectedOpenCLDeviceFromXml. It does nothing when the XML is null, for example
    /// when the cast in FinalizeResult failed.
    /// </summary>
    private static void HandleWorkloadOpenCLDeviceSelections(XElement benchmarkXml, BenchmarkPlanner planner)
    {
      if (benchmarkXml != null)
      {
        IEnumerable<XElement> sets = benchmarkXml.Element("sets").Elements("set");
        if (sets != null)
        {
          foreach (XElement set in sets)
          {
            IEnumerable<XElement> workloads = set.Element("workloads").Elements("workload");
            foreach (XElement w in workloads)
            {
              SetWorkloadSelectedOpenCLDeviceFromXml(planner, w);
            }
          }
        }
      }
    }

    /// <summary>
    /// Scans a workload's outputs for one named opencl_device and reads its value. The value is
    /// stored in planner.LibreOfficeSelectedOpenCLDevice only when the workload is the LibreOffice
    /// Calc workload; other workloads' device outputs are read and dropped. If several matching
    /// outputs exist, the last one wins. A workload with no outputs element leaves the planner
    /// unchanged.
    /// </summary>
    private static void SetWorkloadSelectedOpenCLDeviceFromXml(BenchmarkPlanner planner, XElement workloadElement)
    {
      string workloadName = workloadElement.Element("name").Value;
      XElement outputs = workloadElement.Element("outputs");

      if (outputs != null)
      {
        foreach (XElement output in outputs.Elements("output"))
        {
          if (output.Element("name").Value == "opencl_device")
          {
            string value = output.Element("value").Value;

            // The match is an exact string comparison of the workload's name element against the
            // LibreOffice Calc workload type's Name.
            if (workloadName == WorkloadType.Pcm85LibreOfficeCalc.Name)
            {
              planner.LibreOfficeSelectedOpenCLDevice = value;
            }
          }
        }
      }
    }

    /// <summary>
    /// Builds the distinct list of workload sets reported under workload_sets. It first takes every
    /// set marked true in planner.EnabledSets, then adds every set belonging to a proper test the
    /// planner reports as enabled. A set marked false still appears if an enabled test contains it.
    /// The dictionary maps each key to itself and serves only to skip duplicates.
    /// </summary>
    private static List<IWorkloadSetType> CollectEnabledWorkloadSets(BenchmarkPlanner planner)
    {
      Dictionary<IWorkloadSetType, bool> planEnabledWorkloadSets = planner.EnabledSets;
      Dictionary<IWorkloadSetType, IWorkloadSetType> enabledWorkloadSets = new Dictionary<IWorkloadSetType, IWorkloadSetType>();

      foreach (IWorkloadSetType plannedSet in planEnabledWorkloadSets.Keys)
      {
        if (planEnabledWorkloadSets[plannedSet] && enabledWorkloadSets.ContainsKey(plannedSet) == false)
        {
          enabledWorkloadSets.Add(plannedSet, plannedSet);
        }
      }

      // The second pass brings in sets of enabled tests even when EnabledSets does not list them.
      foreach (BenchmarkTestType test in BenchmarkStructure.GetAllProperTests())
      {
        if (planner.IsBenchmarkTestEnabled(test) == true)
        {
          foreach (IWorkloadSetType plannedSet in BenchmarkStructure.GetWorkloadSets(test))
          {
            if (enabledWorkloadSets.ContainsKey(plannedSet) == false)
            {
              enabledWorkloadSets.Add(plannedSet, plannedSet);
            }
          }
        }
      }

      return enabledWorkloadSets.Keys.ToList();
    }

    /// <summary>
    /// Tells whether a compute-mode letter matches the planner's compute mode. Accelerated and
    /// UserSelected match only the accelerated identifier. Conventional matches the conventional or
    /// the default identifier. Any other mode matches no letter, so an OpenCL-capable test then
    /// gets no qualifying letter.
    /// </summary>
    private static bool ComputeModeWasUsed(BenchmarkPlanner planner, BenchmarkTestType test, string computeModeLetter)
    {
      BenchmarkPlanner.BenchmarkComputeMode mode = planner.ComputeMode;

      if (mode == BenchmarkPlanner.BenchmarkComputeMode.Accelerated || mode == BenchmarkPlanner.BenchmarkComputeMode.UserSelected)
      {
        return (computeModeLetter == BenchmarkStructure.PRESET_IDENTIFIER_ACCELERATED);
      }
      else if (mode == BenchmarkPlanner.BenchmarkComputeMode.Conventional)
      {
        return (computeModeLetter == BenchmarkStructure.PRESET_IDENTIFIER_CONVENTIONAL ||
                computeModeLetter == BenchmarkStructure.PRESET_IDENTIFIER_DEFAULT);
      }

      return false;
    }

    /// <summary>
    /// Fixed list of workload sets whose reported name in workload_sets gets a compute-mode suffix.
    /// Every set not listed here keeps its plain name.
    /// </summary>
    private static bool WorkloadSetCanBeOpenCLAccelerated(IWorkloadSetType set)
    {
      return (set == WorkloadSetTypeEnum.Pcm8VideoChat ||
              set == WorkloadSetTypeEnum.Pcm85VideoChat ||
              set == WorkloadSetTypeEnum.Pcm8VideoGroupChat ||
              set == WorkloadSetTypeEnum.Pcm85VideoGroupChat ||
              set == WorkloadSetTypeEnum.Pcm8BatchVideoEditing2 ||
              set == WorkloadSetTypeEnum.Pcm85VideoEditing4k1 ||
              set == WorkloadSetTypeEnum.Pcm85VideoEditing4k2 ||
              set == WorkloadSetTypeEnum.Pcm85LibreOfficeCalc ||
              set == WorkloadSetTypeEnum.Pcm85AdvancedPhotoEditing1 ||
              set == WorkloadSetTypeEnum.Pcm85AdvancedPhotoEditing2);
    }

    /// <summary>
    /// Fixed list of tests whose letters are filtered through ComputeModeWasUsed. For every other
    /// test, any non-custom letter qualifies.
    /// </summary>
    private static bool TestCanBeOpenCLAccelerated(BenchmarkTestType test)
    {
      return (test == BenchmarkTestType.Pcm8Home ||
              test == BenchmarkTestType.Pcm8Creative ||
              test == BenchmarkTestType.Pcm85Home ||
              test == BenchmarkTestType.Pcm85Work ||
              test == BenchmarkTestType.Pcm85Creative);
    }

    /// <summary>
    /// Every test except the four storage tests listed here also gets a battery variant in
    /// benchmark_tests.
    /// </summary>
    private static bool BenchmarkTestCanBeBatteryTest(BenchmarkTestType test)
    {
      return (test != BenchmarkTestType.Pcm8Storage &&
              test != BenchmarkTestType.Pcm85Storagev2 &&
              test != BenchmarkTestType.Pcm8ExpandedStorage &&
              test != BenchmarkTestType.Pcm85ExpandedStoragev2);
    }

    /// <summary>
    /// Picks the name that gets ui_order 1. It scans each proper test and each of its compute-mode
    /// letters, keeping three candidates: the last qualifying name of a fully enabled test, the
    /// last qualifying name of an implicitly enabled test, and the custom name of the other test
    /// with the highest share of enabled workload sets. The result is the first non-null of
    /// explicit, implicit and custom, else a fixed default. In battery-life mode every candidate
    /// carries the battery infix.
    /// </summary>
    private static string GetPrimaryTest(BenchmarkPlanner planner)
    {
      IEnumerable<BenchmarkTestType> tests = BenchmarkStructure.GetAllProperTests();

      string best = null;
      string explicitp = null;
      string custom = null;
      // Fallback when nothing qualifies. In battery-life mode it is Pcm85Work's name + "Battery" +
      // the custom identifier; otherwise it is Pcm85Work's name + the custom identifier.
      string customDefault = (planner.RunMode == BenchmarkPlanner.BenchmarkRunMode.BatteryLife
          ? BenchmarkTestType.Pcm85Work.Name + RUN_MODE_BATTERY + BenchmarkStructure.PRESET_IDENTIFIER_CUSTOM
          : BenchmarkTestType.Pcm85Work.Name + BenchmarkStructure.PRESET_IDENTIFIER_CUSTOM);
      // Highest enabled-set percentage seen so far. Starting at 0 means a test needs at least one
      // enabled set to become the custom candidate, and on equal ratios the earlier test is kept.
      double candidateRatio = 0.0;

      foreach (BenchmarkTestType test in tests)
      {
        List<string> possibleComputeModes = BenchmarkStructure.GetComputeModesByTest(test);
        foreach (string computeModeLetter in possibleComputeModes)
        {
          if (planner.IsBenchmarkTestFullyEnabled(test))
          {
            // A letter qualifies if it is not the custom identifier and either the test cannot be
            // OpenCL accelerated or the letter matches the compute mode. Each new qualifying
            // letter or test overwrites explicitp, so the last match in iteration order wins.
            if (computeModeLetter != BenchmarkStructure.PRESET_IDENTIFIER_CUSTOM && (!TestCanBeOpenCLAccelerated(test) || ComputeModeWasUsed(planner, test, computeModeLetter)))
            {
              explicitp = (planner.RunMode == BenchmarkPlanner.BenchmarkRunMode.BatteryLife
                  ? test.Name + RUN_MODE_BATTERY + computeModeLetter
                  : test.Name + computeModeLetter);
            }
          }
          else if (planner.IsBenchmarkTestImplicitlyEnabled(test))
          {
            // Same rule as for fully enabled tests, but the result goes to the lower-priority
            // implicit candidate.
            if (computeModeLetter != BenchmarkStructure.PRESET_IDENTIFIER_CUSTOM && (!TestCanBeOpenCLAccelerated(test) || ComputeModeWasUsed(planner, test, computeModeLetter)))
            {
              best = (planner.RunMode == BenchmarkPlanner.BenchmarkRunMode.BatteryLife
                  ? test.Name + RUN_MODE_BATTERY + computeModeLetter
                  : test.Name + computeModeLetter);
            }
          }
          else
          {
            // Reached once per letter for a test that is neither fully nor implicitly enabled, so
            // the same ratio is recomputed for each letter. Only a strictly higher ratio replaces
            // the candidate.
            IEnumerable<IWorkloadSetType> sets = BenchmarkStructure.GetWorkloadSets(test);

            int selected = 0;
            foreach (IWorkloadSetType set in sets)
            {
              if (planner.EnabledSets.Keys.Contains(set) == true && planner.EnabledSets[set] == true)
              {
                selected++;
              }
            }
            // Percentage of the test's sets that are enabled. For example, 3 of 4 sets gives 100.0
            // * 3 / 4 = 75.0. Multiplying by 100.0 first makes the division floating-point rather
            // than integer. A test with no sets gives 0.0 / 0 = NaN, which never compares greater,
            // so it is never chosen.
            double ratio = 100.0 * selected / sets.Count();

            if (ratio > candidateRatio)
            {
              // The custom name always uses the custom identifier, whatever letter is being
              // iterated.
              custom = (planner.RunMode == BenchmarkPlanner.BenchmarkRunMode.BatteryLife ? test.Name + RUN_MODE_BATTERY + BenchmarkStructure.PRESET_IDENTIFIER_CUSTOM : test.Name + BenchmarkStructure.PRESET_IDENTIFIER_CUSTOM);
              candidateRatio = ratio;
            }
          }
        }
      }

      // Priority order: a fully enabled test beats an implicitly enabled one, which beats the best
      // partial custom selection.
      if (explicitp != null)
      {
        return explicitp;
      }
      else if (best != null)
      {
        return best;
      }
      else if (custom != null)
      {
        return custom;
      }

      return customDefault;
    }

    /// <summary>
    /// Builds one benchmark_test element with name, version and test_run_type attributes. ui_order
    /// is added only when non-null, so only the element whose name equals the primary test carries
    /// it.
    /// </summary>
    private static XElement CreateBenchmarkTestElement(string name, string version, string runtype, string uiOrder)
    {
      XElement benchmarkTest = new XElement("benchmark_test");
      benchmarkTest.SetAttributeValue("name", name);
      benchmarkTest.SetAttributeValue("version", version);
      benchmarkTest.SetAttributeValue("test_run_type", runtype);

      if (uiOrder != null)
      {
        benchmarkTest.SetAttributeValue("ui_order", uiOrder);
      }
      
      return benchmarkTest;
    }


    /**
     * Writes the testinfo section of the given xml document.
     *
     * @param resultDocument The xml document
     */
    private static void FillTestInfo(XElement resultDocument, BenchmarkPlanner planner)
    {
      // Appends test_info to the run XML with two children. benchmark_tests holds one element per
      // proper test and compute-mode letter, plus a battery variant for non-storage tests.
      // workload_sets holds one element per set from CollectEnabledWorkloadSets. The primary test
      // is computed once, before the loops.
      IEnumerable<BenchmarkTestType> tests = BenchmarkStructure.GetAllProperTests();

      XElement testInfo = new XElement("test_info");
      // testInfo has no parent here, so it is attached directly. Children added to it below
      // therefore appear in resultDocument.
      resultDocument.Add(testInfo);

      // collect benchmark tests

      XElement benchmarkTests = new XElement("benchmark_tests");
      testInfo.Add(benchmarkTests);

      // Computed once so every element is compared against the same primary name.
      string primaryTest = GetPrimaryTest(planner);

      foreach (BenchmarkTestType test in tests)
      {
        List<string> possibleComputeModes = BenchmarkStructure.GetComputeModesByTest(test);

        foreach (string computeModeLetter in possibleComputeModes)
        {
          string name = null;
          string runType = null;
          string uiOrder = null;

          // The regular variant's name is always the test name plus letter, in either run mode;
          // only the battery variant carries the infix.
          name = test.Name + computeModeLetter;
          runType = TEST_RUN_TYPE_NONE;
          uiOrder = null;

          // A fully enabled test counts as explicit here only in benchmark run mode. In
          // battery-life mode it falls through to the implicit check, so its regular variant can
          // still be marked IMPLICIT.
          if (planner.IsBenchmarkTestFullyEnabled(test) && planner.RunMode == BenchmarkPlanner.BenchmarkRunMode.Benchmark)
          {
            if (computeModeLetter != BenchmarkStructure.PRESET_IDENTIFIER_CUSTOM && (!TestCanBeOpenCLAccelerated(test) || ComputeModeWasUsed(planner, test, computeModeLetter)))
            {
              runType = TEST_RUN_TYPE_EXPLICIT;
            }
          }
          else if (planner.IsBenchmarkTestImplicitlyEnabled(test))
          {
            if (computeModeLetter != BenchmarkStructure.PRESET_IDENTIFIER_CUSTOM && (!TestCanBeOpenCLAccelerated(test) || ComputeModeWasUsed(planner, test, computeModeLetter)))
            {
              runType = TEST_RUN_TYPE_IMPLICIT;
            }
          }
          else if (name == primaryTest && planner.RunMode == BenchmarkPlanner.BenchmarkRunMode.Benchmark)
          {
            // try determine primary test and it's UI position
            runType = TEST_RUN_TYPE_EXPLICIT;
          }
          // ui_order follows the primary name regardless of which run type was assigned.
          if (name == primaryTest)
          {
            uiOrder = "1";
          }

          XElement benchmarkTest = CreateBenchmarkTestElement(name, test.Version, runType, uiOrder);
          benchmarkTests.Add(benchmarkTest);

          // Battery variant of the same test and letter, appended right after the regular one.
          if (BenchmarkTestCanBeBatteryTest(test) == true)
          {
            name = test.Name + RUN_MODE_BATTERY + computeModeLetter;
            runType = TEST_RUN_TYPE_NONE;
            uiOrder = null;

            // Mirrors the regular block but keyed on battery-life mode. An implicitly enabled test
            // keeps NONE for its battery variant.
            if (planner.IsBenchmarkTestFullyEnabled(test) && planner.RunMode == BenchmarkPlanner.BenchmarkRunMode.BatteryLife)
            {
              if (computeModeLetter != BenchmarkStructure.PRESET_IDENTIFIER_CUSTOM && (!TestCanBeOpenCLAccelerated(test) || ComputeModeWasUsed(planner, test, computeModeLetter)))
              {
                runType = TEST_RUN_TYPE_EXPLICIT;
              }
            }
            else if (planner.IsBenchmarkTestImplicitlyEnabled(test) && planner.RunMode == BenchmarkPlanner.BenchmarkRunMode.BatteryLife)
            {
              // nothing here because at the time of coding implicit batteries did not exist
            }
            else if (name == primaryTest && planner.RunMode == BenchmarkPlanner.BenchmarkRunMode.BatteryLife)
            {
              // try determine primary test and it's UI position
              runType = TEST_RUN_TYPE_EXPLICIT;
            }
            // In battery-life mode GetPrimaryTest returns names with the battery infix, so the
            // match lands on this element rather than the regular one.
            if (name == primaryTest)
            {
              uiOrder = "1";
            }

            XElement benchmarkBatteryTest = CreateBenchmarkTestElement(name, test.Version, runType, uiOrder);
            benchmarkTests.Add(benchmarkBatteryTest);
          }
        }
      }

      // collect workload sets
      IEnumerable<IWorkloadSetType> collectedWorkloadSets = CollectEnabledWorkloadSets(planner);

      // Each workload_set name is the set's name, with the accelerated identifier appended for
      // OpenCL-capable sets in Accelerated or UserSelected mode, or the conventional identifier in
      // Conventional mode. Other sets, and any other mode, keep the plain name.
      XElement workloadSets = new XElement("workload_sets");
      testInfo.Add(workloadSets);

      foreach (IWorkloadSetType item in collectedWorkloadSets)
      {
        XElement workloadSet = new XElement("workload_set");

        string workloadSetName = item.Name;
        if (WorkloadSetCanBeOpenCLAccelerated(item))
        {
          if (planner.ComputeMode == BenchmarkPlanner.BenchmarkComputeMode.Accelerated || planner.ComputeMode == BenchmarkPlanner.BenchmarkComputeMode.UserSelected)
          {
            workloadSetName += BenchmarkStructure.PRESET_IDENTIFIER_ACCELERATED;
          }
          else if (planner.ComputeMode == BenchmarkPlanner.BenchmarkComputeMode.Conventional)
          {
            workloadSetName += BenchmarkStructure.PRESET_IDENTIFIER_CONVENTIONAL;
          }
        }

        workloadSet.SetAttributeValue("name", workloadSetName);

        workloadSets.Add(workloadSet);
      }
    }

    /// <summary>
    /// Fills the application-info builder with the product name, versions and edition, optional
    /// system info, finish time and run id. It then adds file listings of the binary and data
    /// folders and user settings from controller options and planner values, with booleans written
    /// as "1" or "0" and numbers via ToString. It ends with FillOpenCLDeviceInfo.
    /// </summary>
    private static void FillApplicationInfo(UIController controller, BenchmarkPlanner planner, IApplicationInfoBuilder applicationInfo)
    {
      applicationInfo.AddInfo(ApplicationInfoName.ApplicationName, "PCMark 8");
      applicationInfo.AddVersionNumbers(Product.PCMark8x);
      // The edition name is looked up in Name.EditionNames by the license manager's current
      // edition.
      applicationInfo.AddInfo(ApplicationInfoName.ApplicationEdition, Name.EditionNames[controller.LicenseManager.Edition]);

      if (controller.Options.SystemInfo == true)
      {
        applicationInfo.AddSystemInfo(controller.SystemInfo);
      }

      // Local time at the moment finalization runs is recorded as the finish time.
      applicationInfo.AddTimeInfo(ApplicationInfoName.BenchmarkFinishTime, DateTime.Now);
      applicationInfo.AddInfo(ApplicationInfoName.BenchmarkRunId, planner.BenchmarkRunId);

      // Binaries.
      applicationInfo.AddFilesInFolder(PathManager.BaseBinaryPath(), "", "*.exe");
      // Binaries are listed from the base folder (exe, dll, xml) and from its x64 subfolder (exe,
      // dll only).
      applicationInfo.AddFilesInFolder(PathManager.BaseBinaryPath(), "", "*.dll");
      applicationInfo.AddFilesInFolder(PathManager.BaseBinaryPath(), "", "*.xml");
      applicationInfo.AddFilesInFolder(PathManager.BaseBinaryPath(), "x64", "*.exe");
      applicationInfo.AddFilesInFolder(PathManager.BaseBinaryPath(), "x64", "*.dll");

      // Data-files.
      applicationInfo.AddFilesInFolder(PathManager.BaseDataPath(), "", "*.dat");

      // User settings.
      applicationInfo.AddUserSetting("auto_save", controller.Options.AutoSave == true ? "1" : "0");
      applicationInfo.AddUserSetting("auto_submit", controller.Options.AutoSubmit == true ? "1" : "0");
      applicationInfo.AddUserSetting("default_save_path", controller.Options.DefaultSavePath);
      // Any server choice other than Development or Localhost is recorded as "official".
      applicationInfo.AddUserSetting("server", controller.Options.Server == ServerChoice.Development ? "development" :
                                                                controller.Options.Server == ServerChoice.Localhost ? "localhost" : "official");
      applicationInfo.AddUserSetting("systeminfo", controller.Options.SystemInfo == true ? "1" : "0");
      applicationInfo.AddUserSetting("systeminfo_monitoring", controller.Options.SystemInfoMonitoring == true ? "1" : "0");
      applicationInfo.AddUserSetting("system_manager", controller.Options.SystemManager == true ? "1" : "0");
      applicationInfo.AddUserSetting("verbose_log", controller.Options.VerboseLog == true ? "1" : "0");
      applicationInfo.AddUserSetting("file_log", controller.Options.FileLog == true ? "1" : "0");
      applicationInfo.AddUserSetting("workload_file_log", controller.Options.WorkloadFileLog == true ? "1" : "0");
      applicationInfo.AddUserSetting("buffered_file_log", controller.Options.BufferedFileLog == true ? "1" : "0");
      applicationInfo.AddUserSetting("result_log", controller.Options.ResultLog == true ? "1" : "0");
      applicationInfo.AddUserSetting("name", controller.Options.RunDetailsName);
      applicationInfo.AddUserSetting("description", controller.Options.RunDetailsDescription);
      // The last option-based setting; the settings that follow come from the planner and path
      // helpers.
      applicationInfo.AddUserSetting("simulate_battery", controller.Options.SimulateBattery == true ? "1" : "0"); ;

      // Paths are recorded as plain info entries rather than user settings.
      applicationInfo.AddInfo("base_binary_path", PathManager.BaseBinaryPath());
      applicationInfo.AddInfo("base_data_path", PathManager.BaseDataPath());
      applicationInfo.AddInfo("base_temp_path", planner.BaseTempPath);
      applicationInfo.AddInfo("base_log_path", planner.CurrentLogPath);
      applicationInfo.AddInfo("system_storage_path", PathManager.SystemDrivePath());

      applicationInfo.AddUserSetting("enable_systeminfo_collect", planner.EnableSystemInfoCollect ? "1" : "0");
      applicationInfo.AddUserSetting("enable_systeminfo_monitor", planner.EnableSystemInfoMonitor ? "1" : "0");
      // Numeric planner values are written with ToString and therefore use the current culture's
      // formatting.
      applicationInfo.AddUserSetting("systemInfo_monitor_interval", planner.SystemInfoMonitorInterval.ToString());

      applicationInfo.AddUserSetting("storage_path", planner.StoragePath);
      applicationInfo.AddUserSetting("platform", planner.Platform);
      applicationInfo.AddUserSetting("enable_dump", planner.EnableDump ? "1" : "0");
      applicationInfo.AddUserSetting("enable_storage_marker", planner.EnableStorageMarker ? "1" : "0");
      applicationInfo.AddUserSetting("enable_hardware_mfts", planner.EnableHardwareMfts ? "1" : "0");
      applicationInfo.AddUserSetting("pre_work_command_binary", planner.PreWorkCommandBinary);
      applicationInfo.AddUserSetting("pre_work_command_arguments", planner.PreWorkCommandArguments);
      applicationInfo.AddUserSetting("post_work_command_binary", planner.PostWorkCommandBinary);
      applicationInfo.AddUserSetting("post_work_command_arguments", planner.PostWorkCommandArguments);
      applicationInfo.AddUserSetting("workload_wrapper_binary", planner.WorkloadWrapperBinary);
      applicationInfo.AddUserSetting("workload_wrapper_arguments", planner.WorkloadWrapperArguments);
      applicationInfo.AddUserSetting("storage_tech", planner.StorageTech);

      applicationInfo.AddUserSetting("repeat_count", planner.RepeatCount.ToString());
      applicationInfo.AddUserSetting("debug_sleep", planner.DebugSleep.ToString());
      applicationInfo.AddUserSetting("storage_idle_compression", planner.StorageIdleCompression.ToString());

      applicationInfo.AddUserSetting("window_x_position", planner.WindowXPosition.ToString());
      applicationInfo.AddUserSetting("window_y_position", planner.WindowYPosition.ToString());
      applicationInfo.AddUserSetting("window_x_size", planner.WindowXSize.ToString());
      applicationInfo.AddUserSetting("window_y_size", planner.WindowYSize.ToString());
      applicationInfo.AddUserSetting("window_lock", planner.WindowLock.ToString());

      applicationInfo.AddUserSetting("pre_work_sleep", planner.PreWorkSleep.ToString());
      applicationInfo.AddUserSetting("run_time", planner.RunTime.ToString());

      // The default-settings flag is written as a plain info entry, not a user setting.
      applicationInfo.AddInfo(ApplicationInfoName.DefaultSettings, planner.DefaultSettings == true ? "1" : "0");
      // Any run mode other than Benchmark is recorded as "battery_life".
      applicationInfo.AddUserSetting("run_mode", planner.RunMode == BenchmarkPlanner.BenchmarkRunMode.Benchmark ? "benchmark" : "battery_life");

      FillOpenCLDeviceInfo(controller, planner, applicationInfo);
    }

    /// <summary>
    /// Records the compute mode, writing no entry for any mode outside the three handled cases. It
    /// then builds an OpenCL device block listing every scanned OpenCL 1.1 and 1.2 device with the
    /// per-workload scores the device test has for it. Finally, for each workload it records the
    /// chosen device id and display name.
    /// </summary>
    private static void FillOpenCLDeviceInfo(UIController controller, BenchmarkPlanner planner, IApplicationInfoBuilder applicationInfo)
    {
      switch (planner.ComputeMode)
      {
        case BenchmarkPlanner.BenchmarkComputeMode.Accelerated:
          applicationInfo.AddUserSetting(ApplicationInfoName.ComputeMode, "accelerated");
          break;

        case BenchmarkPlanner.BenchmarkComputeMode.UserSelected:
          applicationInfo.AddUserSetting(ApplicationInfoName.ComputeMode, "userselected");
          break;

        case BenchmarkPlanner.BenchmarkComputeMode.Conventional:
          applicationInfo.AddUserSetting(ApplicationInfoName.ComputeMode, "conventional");
          break;
      }
      
      // One device-test object supplies both the per-device scores and, in Accelerated mode, the
      // best device per workload.
      IOpenCLDeviceTest openCLTest = planner.OpenCLDeviceTest;

      XElement opencl11Devices = new XElement("opencl_11_devices");

      // For each OpenCL 1.1 device, the id and name come from the item's Key and Value. A score
      // element is added only when the getter returns non-null, so a device can end up with an
      // empty scores element.
      foreach (OpenCLItem device in OpenCLDeviceScanner.Instance.OpenCL11Devices)
      {
        XElement xmlDevice = new XElement("device");

        xmlDevice.Add(new XElement("id", device.Key));
        xmlDevice.Add(new XElement("name", device.Value));

        XElement scores = new XElement("scores");
        xmlDevice.Add(scores);

        long? videoChatScore = openCLTest.GetVideoChatScore(device.Key);
        if (videoChatScore != null)
        {
          // The score element's name attribute is the Name of the type built from the off base
          // type and this device's key.
          IWorkloadSetTypeOpenCl csWorkloadSetType = WorkloadSetTypeOpenClDeviceId.MakeWorkloadSetTypeOpenCl(WorkloadSetTypeOpenClOff.Pcm8OpenCLVideoChatDeviceOff, device.Key);
          scores.Add(new XElement("score", new XAttribute("name", csWorkloadSetType.Name), videoChatScore));
        }

        long? videoGroupChatScore = openCLTest.GetVideoGroupChatScore(device.Key);
        if (videoGroupChatScore != null)
        {
          IWorkloadSetTypeOpenCl cgWorkloadSetType = WorkloadSetTypeOpenClDeviceId.MakeWorkloadSetTypeOpenCl(WorkloadSetTypeOpenClOff.Pcm8OpenCLVideoGroupChatDeviceOff, device.Key);
          scores.Add(new XElement("score", new XAttribute("name", cgWorkloadSetType.Name), videoGroupChatScore));
        }

        long? videoChat2Score = openCLTest.GetVideoChat2Score(device.Key);
        if (videoChat2Score != null)
        {
          IWorkloadSetTypeOpenCl c2WorkloadSetType = WorkloadSetTypeOpenClDeviceId.MakeWorkloadSetTypeOpenCl(WorkloadSetTypeOpenClOff.Pcm85OpenCLVideoChatDeviceOff, device.Key);
          scores.Add(new XElement("score", new XAttribute("name", c2WorkloadSetType.Name), videoChat2Score));
        }

        long? videoGroupChat2Score = openCLTest.GetVideoGroupChat2Score(device.Key);
        if (videoGroupChat2Score != null)
        {
          IWorkloadSetTypeOpenCl c2gWorkloadSetType = WorkloadSetTypeOpenClDeviceId.MakeWorkloadSetTypeOpenCl(WorkloadSetTypeOpenClOff.Pcm85OpenCLVideoGroupChatDeviceOff, device.Key);
          scores.Add(new XElement("score", new XAttribute("name", c2gWorkloadSetType.Name), videoGroupChat2Score));
        }

        long? photoEditingScore = openCLTest.GetPhotoEditingScore(device.Key);
        if (photoEditingScore != null)
        {
          IWorkloadSetTypeOpenCl pWorkloadSetType = WorkloadSetTypeOpenClDeviceId.MakeWorkloadSetTypeOpenCl(WorkloadSetTypeOpenClOff.Pcm85OpenCLPhotoEditingDeviceOff, device.Key);
          scores.Add(new XElement("score", new XAttribute("name", pWorkloadSetType.Name), photoEditingScore));
        }

        opencl11Devices.Add(xmlDevice);
      }


      XElement opencl12Devices = new XElement("opencl_12_devices");

      // Same structure for OpenCL 1.2 devices, covering only the video-editing scores.
      foreach (OpenCLItem device in OpenCLDeviceScanner.Instance.OpenCL12Devices)
      {
        XElement xmlDevice = new XElement("device");

        xmlDevice.Add(new XElement("id", device.Key));
        xmlDevice.Add(new XElement("name", device.Value));

        XElement scores = new XElement("scores");
        xmlDevice.Add(scores);

        long? videoEditing2Score = openCLTest.GetVideoEditing2Score(device.Key);
        if (videoEditing2Score != null)
        {
          IWorkloadSetTypeOpenCl ved2WorkloadSetType = WorkloadSetTypeOpenClDeviceId.MakeWorkloadSetTypeOpenCl(WorkloadSetTypeOpenClOff.Pcm8OpenCLVideoEditing2DeviceOff, device.Key);
          scores.Add(new XElement("score", new XAttribute("name", ved2WorkloadSetType.Name), videoEditing2Score));
        }

        long? videoEditing4k1Score = openCLTest.GetVideoEditing4k1Score(device.Key);
        if (videoEditing4k1Score != null)
        {
          IWorkloadSetTypeOpenCl ved4k1WorkloadSetType = WorkloadSetTypeOpenClDeviceId.MakeWorkloadSetTypeOpenCl(WorkloadSetTypeOpenClOff.Pcm85OpenCLVideoEditing4k1DeviceOff, device.Key);
          scores.Add(new XElement("score", new XAttribute("name", ved4k1WorkloadSetType.Name), videoEditing4k1Score));
        }

        long? videoEditing4k2Score = openCLTest.GetVideoEditing4k2Score(device.Key);
        if (videoEditing4k2Score != null)
        {
          IWorkloadSetTypeOpenCl ved4k2WorkloadSetType = WorkloadSetTypeOpenClDeviceId.MakeWorkloadSetTypeOpenCl(WorkloadSetTypeOpenClOff.Pcm85OpenCLVideoEditing4k2DeviceOff, device.Key);
          scores.Add(new XElement("score", new XAttribute("name", ved4k2WorkloadSetType.Name), videoEditing4k2Score));
        }

        opencl12Devices.Add(xmlDevice);
      }

      // Both device lists are wrapped in one element and handed to the builder as a single XML
      // block.
      XElement openclDeviceInfo = new XElement(ApplicationInfoName.OpenCLDeviceInfo);
      openclDeviceInfo.Add(opencl11Devices);
      openclDeviceInfo.Add(opencl12Devices);
      applicationInfo.AddInfoXml(openclDeviceInfo);

      // In Accelerated mode the device is the device test's best one for this workload. In
      // UserSelected and Conventional mode it is the planner's single OpenCL 1.1 device, shared by
      // every 1.1 workload.
      string videochatOpenCL11Device = (planner.ComputeMode == BenchmarkPlanner.BenchmarkComputeMode.Accelerated ? openCLTest.GetBestVideoChatDevice() : planner.OpenCL11Device);
      applicationInfo.AddInfo(ApplicationInfoName.VideoChatOpenCL11Device, videochatOpenCL11Device);
      applicationInfo.AddInfo(ApplicationInfoName.VideoChatOpenCL11DeviceName, OpenCLDeviceScanner.Instance.FindDeviceDisplayName(videochatOpenCL11Device));

      string videogroupchatOpenCL11Device = (planner.ComputeMode == BenchmarkPlanner.BenchmarkComputeMode.Accelerated ? openCLTest.GetBestVideoGroupChatDevice() : planner.OpenCL11Device);
      applicationInfo.AddInfo(ApplicationInfoName.VideoGroupChatOpenCL11Device, videogroupchatOpenCL11Device);
      applicationInfo.AddInfo(ApplicationInfoName.VideoGroupChatOpenCL11DeviceName, OpenCLDeviceScanner.Instance.FindDeviceDisplayName(videogroupchatOpenCL11Device));

      string videochat2OpenCL11Device = (planner.ComputeMode == BenchmarkPlanner.BenchmarkComputeMode.Accelerated ? openCLTest.GetBestVideoChat2Device() : planner.OpenCL11Device);
      applicationInfo.AddInfo(ApplicationInfoName.VideoChat2OpenCL11Device, videochat2OpenCL11Device);
      applicationInfo.AddInfo(ApplicationInfoName.VideoChat2OpenCL11DeviceName, OpenCLDeviceScanner.Instance.FindDeviceDisplayName(videochat2OpenCL11Device));

      string videogroupchat2OpenCL11Device = (planner.ComputeMode == BenchmarkPlanner.BenchmarkComputeMode.Accelerated ? openCLTest.GetBestVideoGroupChat2Device() : planner.OpenCL11Device);
      applicationInfo.AddInfo(ApplicationInfoName.VideoGroupChat2OpenCL11Device, videogroupchat2OpenCL11Device);
      applicationInfo.AddInfo(ApplicationInfoName.VideoGroupChat2OpenCL11DeviceName, OpenCLDeviceScanner.Instance.FindDeviceDisplayName(videogroupchat2OpenCL11Device));

      // Same choice for OpenCL 1.2 workloads, falling back to the planner's OpenCL 1.2 device
      // outside Accelerated mode.
      string videoEditingOpenCL12Device = (planner.ComputeMode == BenchmarkPlanner.BenchmarkComputeMode.Accelerated ? openCLTest.GetBestVideoEditingDevice() : planner.OpenCL12Device);
      applicationInfo.AddInfo(ApplicationInfoName.VideoEditingOpenCL12Device, videoEditingOpenCL12Device);
      applicationInfo.AddInfo(ApplicationInfoName.VideoEditingOpenCL12DeviceName, OpenCLDeviceScanner.Instance.FindDeviceDisplayName(videoEditingOpenCL12Device));

      string videoediting4k1OpenCL12Device = (planner.ComputeMode == BenchmarkPlanner.BenchmarkComputeMode.Accelerated ? openCLTest.GetBestVideoEditing4k1Device() : planner.OpenCL12Device);
      applicationInfo.AddInfo(ApplicationInfoName.VideoEditing4k1OpenCL12Device, videoediting4k1OpenCL12Device);
      applicationInfo.AddInfo(ApplicationInfoName.VideoEditing4k1OpenCL12DeviceName, OpenCLDeviceScanner.Instance.FindDeviceDisplayName(videoediting4k1OpenCL12Device));

      string videoediting4k2OpenCL12Device = (planner.ComputeMode == BenchmarkPlanner.BenchmarkComputeMode.Accelerated ? openCLTest.GetBestVideoEditing4k2Device() : planner.OpenCL12Device);
      applicationInfo.AddInfo(ApplicationInfoName.VideoEditing4k2OpenCL12Device, videoediting4k2OpenCL12Device);
      applicationInfo.AddInfo(ApplicationInfoName.VideoEditing4k2OpenCL12DeviceName, OpenCLDeviceScanner.Instance.FindDeviceDisplayName(videoediting4k2OpenCL12Device));

      string photoEditingOpenCL11Device = (planner.ComputeMode == BenchmarkPlanner.BenchmarkComputeMode.Accelerated ? openCLTest.GetBestPhotoEditingDevice() : planner.OpenCL11Device);
      applicationInfo.AddInfo(ApplicationInfoName.PhotoEditingOpenCL11Device, photoEditingOpenCL11Device);
      applicationInfo.AddInfo(ApplicationInfoName.PhotoEditingOpenCL11DeviceName, OpenCLDeviceScanner.Instance.FindDeviceDisplayName(photoEditingOpenCL11Device));

      // LibreOffice Calc ignores the compute mode and uses the device that
      // HandleWorkloadOpenCLDeviceSelections read from the workload's own output.
      string libreOfficeCalcOpenCL11Device = planner.LibreOfficeSelectedOpenCLDevice;
      string libreOfficeCalcOpenCL11DeviceTag = OpenCLDeviceScanner.Instance.FindDeviceDisplayName(libreOfficeCalcOpenCL11Device);
      
      // An empty id, or one whose display name the scanner reports as "unknown", is recorded as
      // "off". The display name is then looked up again from the final value, so it belongs to the
      // id actually written.
      if (libreOfficeCalcOpenCL11Device == "" || libreOfficeCalcOpenCL11DeviceTag == "unknown")
      {
        libreOfficeCalcOpenCL11Device = "off";
      }
      applicationInfo.AddInfo(ApplicationInfoName.LibreOfficeCalcOpenCL11Device, libreOfficeCalcOpenCL11Device);
      applicationInfo.AddInfo(ApplicationInfoName.LibreOfficeCalcOpenCL11DeviceName, OpenCLDeviceScanner.Instance.FindDeviceDisplayName(libreOfficeCalcOpenCL11Device));
    }
  }
}
