/*
 * Fills a results tab from the benchmark result held by the main window's controller. viewResult
 * reads the result's parser, package and system-info XML, then builds a score tree, CPU/GPU,
 * OpenCL and general info grids, a header, and a monitoring chart. init must run first so the
 * hosting MainWindow is known. InitEdition sets the edition flags isBasicMode and showPDFExport,
 * which viewResult later reads to decide which panels and export buttons appear. reset returns
 * everything to an empty state. Monitoring data is cut down to the GPU that showed load, and that
 * same filtered data feeds both the inline chart and the separate details window.
 */
using System;
using System.IO;
using System.Xml.Linq;
using System.Collections.Generic;
using Minotec.BenchmarkUtility;
using Minotec.BenchmarkUtility.Monitoring;
using System.Windows;
using System.Windows.Controls;
using System.Xml;

using System.Reflection;
using Minotec.PCMark8.PCMarkEssence;

namespace Minotec.PCMark8.PCMark8Gui
{
    /// <summary>
    /// Interaction logic for ResultTab.xaml
    /// </summary>
    public partial class ResultTab : System.Windows.Controls.UserControl
    {
        /// <summary>
        /// Main window hosting this tab. Every data read goes through its m_Controller
        /// (ResultParser, ResultPackage, LicenseManager), so it must be set by init before
        /// viewResult or any click handler runs.
        /// </summary>
        private MainWindow mainWindow;
        /// <summary>
        /// Set by InitEdition for the Basic edition. When it is set, viewResult leaves the result
        /// panels and save/export buttons in the collapsed, disabled state that reset gave them.
        /// </summary>
        private bool isBasicMode;
        /// <summary>
        /// Set by InitEdition for Advanced, Professional and Developer. viewResult applies it again
        /// to the PDF export button, because reset collapses that button and viewResult runs after
        /// InitEdition.
        /// </summary>
        private bool showPDFExport;

        /// <summary>
        /// Last details window opened by showDetailsWindow; hideDetailsWindow disposes it before a
        /// new one is created.
        /// </summary>
        public ResultDetails detailsWindow = null;

        #region Accessors

        /// <summary>
        /// Hardware description that viewResult builds from the result's system-info XML.
        /// createHardwareInfo reads it for the grids and showDetailsWindow hands it to the details
        /// window; reset sets it back to null.
        /// </summary>
        public Configuration SystemConfiguration { get; set; }

        #endregion

        public ResultTab()
        {
            InitializeComponent();
            // ResultItem raises a routed Details event; registering on ResultPanel catches it as
            // it bubbles up from any item placed inside the panel.
            ResultPanel.AddHandler(ResultItem.DetailsEvent, new RoutedEventHandler(ResultItem_Details));
        }

        public void init(MainWindow window)
        {
            // The window is found by walking up from this control to the window hosting it. So
            // init only works once the tab sits inside a MainWindow; otherwise mainWindow is null
            // and later controller access throws.
            mainWindow = System.Windows.Window.GetWindow(this) as MainWindow;
            // Starts from the empty state so nothing shows before the first viewResult.
            reset();
        }

        public void reset()
        {
            // Reset results UI
            ResultPanel.Visibility = System.Windows.Visibility.Collapsed;
            DetailsPanel.Visibility = System.Windows.Visibility.Collapsed;
            ResultInformation.Visibility = System.Windows.Visibility.Collapsed;

            // Buttons that act on a loaded result stay disabled until viewResult enables them for
            // a non-Basic edition.
            buttonAdvancedResultsSave.IsEnabled = false;
            buttonAdvancedResultsExport.IsEnabled = false;
            buttonAdvancedResultsExportPDF.Visibility = System.Windows.Visibility.Collapsed;
            buttonAdvancedResultsOnline.IsEnabled = false;

            buttonAdvancedViewRawResult.IsEnabled = false;
            buttonAdvancedViewRawSystemInfo.Visibility = System.Windows.Visibility.Collapsed;

            buttonResultDetails.IsEnabled = false;

            // The tree and grids are cleared because viewResult and its helpers only ever append
            // rows and items.
            treeViewScores.Items.Clear();
            Descriptions.Visibility = System.Windows.Visibility.Collapsed;
            CpuGpuGrid.Children.Clear();
            OpenClGrid.Children.Clear();
            GeneralGrid.Children.Clear();

            // viewResult rebuilds this from the next result; null is the state that
            // createHardwareInfo treats as having no hardware data.
            SystemConfiguration = null;
        }

        /// <summary>
        /// Init tab for specific product edition.
        /// </summary>
        /// <param name="view">Product edition</param>
        /// <since>3.0.0</since>
        public void InitEdition(LicenseManager.ProductEdition view)
        {
            // Full-edition defaults are applied first, so switching away from Basic undoes the
            // Basic-only changes. The switch then adjusts per edition, and an edition not listed
            // keeps these defaults, with no PDF export.
            SavedResults.Visibility = Visibility.Visible;
            PromoPanel.Visibility = Visibility.Collapsed;
            buttonLoad.IsEnabled = true;
            isBasicMode = false;
            showPDFExport = false;
            buttonAdvancedResultsExportPDF.Visibility = Visibility.Collapsed;
            buttonExportResultsSavedPDF.Visibility = Visibility.Collapsed;

            switch (view)
            {
                // Basic replaces the saved-results area with the promo panel, disables loading,
                // and draws the promo chart from the bundled teaser data.
                case LicenseManager.ProductEdition.Basic:
                    SavedResults.Visibility = Visibility.Collapsed;
                    PromoPanel.Visibility = Visibility.Visible;
                    buttonLoad.IsEnabled = false;
                    isBasicMode = true;
                    ShowTeaserChart();
                    break;
                // Advanced, Professional and Developer all turn on PDF export for both the current
                // result and saved results; nothing else here differs between them.
                case LicenseManager.ProductEdition.Advanced:
                    showPDFExport = true;
                    buttonAdvancedResultsExportPDF.Visibility = Visibility.Visible;
                    buttonExportResultsSavedPDF.Visibility = Visibility.Visible;
                    break;
                case LicenseManager.ProductEdition.Professional:
                    showPDFExport = true;
                    buttonAdvancedResultsExportPDF.Visibility = Visibility.Visible;
                    buttonExportResultsSavedPDF.Visibility = Visibility.Visible;
                    break;
                case LicenseManager.ProductEdition.Developer:
                    showPDFExport = true;
                    buttonAdvancedResultsExportPDF.Visibility = Visibility.Visible;
                    buttonExportResultsSavedPDF.Visibility = Visibility.Visible;
                    break;
            }
        }

        /// <summary>
        /// Maps the one-letter tag at the end of the primary test name to a compute mode. "O" or ""
        /// give conventional; every other tag, including "C" and "A", gives accelerated. viewResult
        /// passes the result to UpdateOpenClInfos, which lists OpenCL devices only for accelerated.
        /// </summary>
        private string GetComputeModeFromPreset(string preset)
        {
            string mode = null;

            if (preset == "O" || preset == "") // quick fix to fix old results
            {
                mode = "conventional";
            }
            else
            {
                //default
                mode = "accelerated";
            }
            return mode;
        }

        /// <summary>
        /// Maps the same tag to the preset word shown in the score header: "C" gives custom, "O"
        /// conventional, "A" accelerated, anything else conventional. Example: a name ending in "C"
        /// yields preset "custom", while GetComputeModeFromPreset yields compute mode
        /// "accelerated".
        /// </summary>
        private string GetGuiPresetFromPreset(string preset)
        {
            string gui = null;
            //Custom run + not selected
            if (preset == "C")
            {
                gui = "custom";
            }
            else if (preset == "O") //conventional
            {
                gui = "conventional";
            }
            else if (preset == "A") //accelerated
            {
                gui = "accelerated";
            }
            else //default
            {
                gui = "conventional"; //Putting conventional for this is the most backwards compatible option, that is we choose the result to work with all other applications not using opencl.
            }
            return gui;
        }

        /// <summary>
        /// Rebuilds the whole tab from the result currently held by the controller. It loads the
        /// system-info XML into SystemConfiguration, picks the main test score, and derives preset
        /// and compute mode. It then fills the score tree, benchmark and system info, the OpenCL
        /// and hardware grids, name/description and the chart, and enables buttons by edition.
        /// developerRun blocks online submission.
        /// </summary>
        public void viewResult(bool developerRun)
        {
            ResultPanel.reset();
            // Cleared here and refilled by AddViewBenchmarkInfo from a line containing "Time: ",
            // so a result without such a line shows an empty header timestamp.
            headerTimestamp.Text = "";

            CpuGpuGrid.Children.Clear();
            OpenClGrid.Children.Clear();

            GeneralGrid.Children.Clear();
            treeViewScores.Items.Clear();

            BenchmarkScore mainTestBenchmarkScore = null;
            XmlDocument xmlDoc = new XmlDocument();
            // With no resolver, XmlDocument.Load does not fetch external DTDs or entities
            // referenced by the system-info data.
            xmlDoc.XmlResolver = null;

            // An empty payload leaves xmlDoc empty; Configuration is still built from it, and the
            // rest of the view works with whatever that yields.
            if (mainWindow.m_Controller.ResultPackage.SystemInfoData.Length > 0)
            {
                MemoryStream xml_MS = new MemoryStream(mainWindow.m_Controller.ResultPackage.SystemInfoData);
                xmlDoc.Load(xml_MS);
            }
            else
            {
                Utils.log("Skipping systemInfoData in details window because it is lenght 0");
            }
                    
            Configuration config = new Configuration(xmlDoc);
            SystemConfiguration = config;

            // First choice of main test: a main score that has a real value. The loop does not
            // stop at a match, so if several main scores have values, the last one in
            // GetMainTestScores order is chosen.
            foreach (BenchmarkScore score in BenchmarkStructure.GetMainTestScores())
            {
                String mainTestMainScoreString = mainWindow.m_Controller.ResultParser.QueryScoreString(score, false);
                if ((mainTestMainScoreString != null) && (!mainTestMainScoreString.Equals("N/A")))
                {
                    mainTestBenchmarkScore = score;
                }
            }

            // Clears the GPU index cached by FindUsedGpuIndex so the new result's monitoring data
            // is searched again.
            gpuUsed = -1;
            string chosenPrimaryTestName = GetPrimaryTest();
            // Fallbacks when no main score has a value. First choice is the main test whose name
            // starts the primary test name from the benchmark XML. Next is a test whose
            // test_partial_<name> user setting is "1". Each loop keeps its last match.
            if (mainTestBenchmarkScore == null)
            {
                foreach (BenchmarkScore score in BenchmarkStructure.GetMainTestScores())
                {
                    BenchmarkTestType bmTest = BenchmarkStructure.GetTestByScore(score);
                    if ((bmTest != null) && (chosenPrimaryTestName.StartsWith(bmTest.Name)))
                    {
                        mainTestBenchmarkScore = score;
                    }
                }

                if (mainTestBenchmarkScore == null)
                {
                    foreach (BenchmarkScore score in BenchmarkStructure.GetMainTestScores())
                    {
                        BenchmarkTestType bmTest = BenchmarkStructure.GetTestByScore(score);
                        if ((bmTest != null) && (GetUserSetting("test_partial_" + bmTest.Name) == "1"))
                        {
                            mainTestBenchmarkScore = score;
                        }
                    }
                }
            }

            string preset = null;
            string computeMode = null;
            if (mainTestBenchmarkScore != null)
            {
                // Main result
                // Main result now depends on a variation of the selected preset and the scores.
                // Problem is preset does not contain data of what the chosen compute mode is.
                // and a given result now doesnt contain data of what the compute-mode has been.
                // so we need to interpret the tests run instead.

                if (chosenPrimaryTestName.Length > 1)
                {
                    // The last character of the primary test name is used as the key for both
                    // preset and compute mode. Example: a name ending in "O" gives "conventional"
                    // for both; a name ending in "A" gives "accelerated" for both. The Length > 1
                    // check keeps names of zero or one character out of this path.
                    preset = GetGuiPresetFromPreset(chosenPrimaryTestName.Substring(chosenPrimaryTestName.Length - 1)); //last tag in string
                    computeMode = GetComputeModeFromPreset(chosenPrimaryTestName.Substring(chosenPrimaryTestName.Length - 1)); //last tag in string
                }

                // Reached when the primary test name is shorter than two characters. That includes
                // the "" GetPrimaryTest returns when no test has ui_order 1. The compute-mode user
                // setting then supplies both values.
                if (computeMode == null) //Conventional mode is default for now, set at ResultParser.
                {
                    computeMode = Utils.GetBenchmarkComputeMode(mainWindow.m_Controller.ResultParser.ApplicationInfo.GetUserSetting(ApplicationInfoName.ComputeMode));
                    preset = computeMode;
                }
                // preset is only the word inserted into the header; computeMode only decides
                // whether OpenCL devices are listed.
                ResultPanel.updateBenchmarkInfo(mainTestBenchmarkScore, preset);

                UpdateOpenClInfos(mainTestBenchmarkScore, computeMode);
            }


            // Score view
            foreach (BenchmarkScore score in BenchmarkScore.AllObjects)
            {
                // Every known score is offered, but AddViewScore adds a node only for the chosen
                // main score and only when it has a value. preset is still null here if no main
                // score was found.
                AddViewScore(score, mainTestBenchmarkScore, preset);
            }





            // System & benchmark info
            AddViewBenchmarkInfo();
            AddViewSystemInfo();

            // Operations allowed
            buttonAdvancedResultsOnline.IsEnabled = !developerRun;

            if (Options.Default.SpeedRun)
            {
                if (developerRun)
                {
                    buttonAdvancedResultsOnline.IsEnabled = false;
                }
            }

            // Raw result and raw system info are offered only when the license manager reports a
            // Professional or Developer edition.
            buttonAdvancedViewRawResult.IsEnabled = mainWindow.m_Controller.LicenseManager.IsProOrDeveloperEdition;
            buttonAdvancedViewRawSystemInfo.Visibility = mainWindow.m_Controller.LicenseManager.IsProOrDeveloperEdition ? Visibility.Visible : Visibility.Collapsed;
            AddViewFileName();
            AddNameAndDescription();
            // Update monitoring data
            {
                // Non-teaser parameters: workload sets come from the parsed result minus OpenCL
                // detection sets, or are null for battery-life runs.
                UiDataParameters parameters = GetDataParams(false);

                // Update monitoring data
                {
                    MonitoringData monData = GetMonitoringData();

                    // The disabled-chart notice is set first and replaced only for battery-life
                    // runs. The chart is shown only when there are workload sets and at least one
                    // data type has data.
                    ResultPanel.Chart.NoticeText.Text = Utils.GetString("results.resultDetails.chartDisabled");
                    List<IUiDataType> uiDataTypes = UiDataUtil.GetDataTypesWithData(monData, parameters);
                    if (parameters.WorkloadSets != null && parameters.WorkloadSets.Count > 0 && uiDataTypes != null && uiDataTypes.Count > 0)
                    {
                        ResultPanel.Chart.show();
                        // C# evaluates arguments left to right, so GetDefaultCharts builds its
                        // three chart builders before GetUiEventsBuilder sets EventTypesKeep on
                        // the shared parameters object.
                        ResultPanel.updateChart(null, GetDefaultCharts(parameters, monData), GetUiEventsBuilder(parameters, monData), false);
                    }
                    else
                    {
                        ResultPanel.Chart.hide();
                        // Battery-life runs always land in this branch, because GetDataParams
                        // gives them a null workload set list.
                        if (GetUserSetting("run_mode") == "battery_life")
                        {
                            ResultPanel.Chart.NoticeText.Text = Utils.GetString("results.resultDetails.noMonitoringForBatteryTests");
                        }
                    }

                    // Skipped in Basic mode, so panels and buttons stay as reset left them:
                    // collapsed and disabled.
                    if (!isBasicMode)
                    {
                        buttonAdvancedResultsSave.IsEnabled = true;
                        buttonAdvancedResultsExport.IsEnabled = true;
                        buttonAdvancedResultsExportPDF.IsEnabled = true;
                        buttonResultDetails.IsEnabled = true;

                        ResultPanel.Visibility = System.Windows.Visibility.Visible;
                        DetailsPanel.Visibility = System.Windows.Visibility.Visible;
                        ResultInformation.Visibility = System.Windows.Visibility.Visible;
                    }

                    buttonAdvancedResultsExportPDF.Visibility = showPDFExport ? System.Windows.Visibility.Visible : System.Windows.Visibility.Collapsed;
                }
            }
        }

        /// <summary>
        /// Fills OpenClGrid with one row per workload set of the main test that recorded an OpenCL
        /// device. Only accelerated mode looks up devices. Conventional mode, or accelerated mode
        /// with no recorded device, yields a single "----" placeholder row.
        /// </summary>
        private void UpdateOpenClInfos(BenchmarkScore score, string mode)
        {
            bool noSelections = true;
            if (mode == "accelerated")
            {
                BenchmarkTestType bmTest = BenchmarkStructure.GetTestByScoreName(score.Name);
                IEnumerable<IWorkloadSetType> workloadSets = BenchmarkStructure.GetWorkloadSets(bmTest);
                foreach (IWorkloadSetType workloadSet in workloadSets)
                {
                    // Workload sets with no OpenCL lookup come back with an empty device name and
                    // add no row.
                    String[] splitResult = GetSelectedOpenClForTest(workloadSet.Name);
                    string deviceName = splitResult[0];
                    string openclVersion = splitResult[1];

                    if (deviceName != "")
                    {
                        // A recorded value of "Disabled" is shown as the localized not-in-use text
                        // instead of a device name.
                        if (deviceName == "Disabled")
                        {
                            deviceName = Utils.GetString("results.openCL.notInUse");
                        }

                        // The value column reads "<workload UI name> - <device>"; the OpenCL
                        // version string is passed in the label position.
                        createGridItem(OpenClGrid, workloadSet.UiName + " - " + deviceName, openclVersion, false);
                        noSelections = false;
                    }
                }
            }

            if (noSelections)
            {
                createGridItem(OpenClGrid, "----", Utils.GetString("results.treeItem.openCl.devices"));
            }
        }

        /// <summary>
        /// Return splitted values used tor OpenCL Cells:
        /// [Device Name, OpenCLVersion].
        /// </summary>
        private String[] GetSelectedOpenClForTest(string name)
        {
            // Each known workload set name maps to one device-name key in ApplicationInfo and to
            // an OpenCL 1.1 or 1.2 label; both advanced photo editing sets share one key. Unknown
            // names fall through and return two empty strings, which UpdateOpenClInfos treats as
            // no selection. Appending to "" here is the same as assigning.
            String deviceName = "";
            String OpenCLVersion = "";

            if (name == WorkloadSetTypeEnum.Pcm85LibreOfficeCalc.Name)
            {
                deviceName = mainWindow.m_Controller.ResultParser.ApplicationInfo.GetInfo(ApplicationInfoName.LibreOfficeCalcOpenCL11DeviceName);
                OpenCLVersion += Utils.GetString("results.treeItem.openCl11");
            }
            else if (name == WorkloadSetTypeEnum.Pcm85VideoChat.Name)
            {
                deviceName = mainWindow.m_Controller.ResultParser.ApplicationInfo.GetInfo(ApplicationInfoName.VideoChat2OpenCL11DeviceName);
                OpenCLVersion += Utils.GetString("results.treeItem.openCl11");
            }
            else if (name == WorkloadSetTypeEnum.Pcm85VideoGroupChat.Name)
            {
                deviceName = mainWindow.m_Controller.ResultParser.ApplicationInfo.GetInfo(ApplicationInfoName.VideoGroupChat2OpenCL11DeviceName);
                OpenCLVersion += Utils.GetString("results.treeItem.openCl11");
            }
            else if (name == WorkloadSetTypeEnum.Pcm85VideoEditing4k1.Name)
            {
                deviceName = mainWindow.m_Controller.ResultParser.ApplicationInfo.GetInfo(ApplicationInfoName.VideoEditing4k1OpenCL12DeviceName);
                OpenCLVersion += Utils.GetString("results.treeItem.openCl12");
            }
            else if (name == WorkloadSetTypeEnum.Pcm85VideoEditing4k2.Name)
            {
                deviceName = mainWindow.m_Controller.ResultParser.ApplicationInfo.GetInfo(ApplicationInfoName.VideoEditing4k2OpenCL12DeviceName);
                OpenCLVersion += Utils.GetString("results.treeItem.openCl12");
            }
            else if (name == WorkloadSetTypeEnum.Pcm8VideoChat.Name)
            {
                deviceName = mainWindow.m_Controller.ResultParser.ApplicationInfo.GetInfo(ApplicationInfoName.VideoChatOpenCL11DeviceName);
                OpenCLVersion += Utils.GetString("results.treeItem.openCl11");
            }
            else if (name == WorkloadSetTypeEnum.Pcm8VideoGroupChat.Name)
            {
                deviceName = mainWindow.m_Controller.ResultParser.ApplicationInfo.GetInfo(ApplicationInfoName.VideoGroupChatOpenCL11DeviceName);
                OpenCLVersion += Utils.GetString("results.treeItem.openCl11");
            }
            else if (name == WorkloadSetTypeEnum.Pcm8BatchVideoEditing2.Name)
            {
                deviceName = mainWindow.m_Controller.ResultParser.ApplicationInfo.GetInfo(ApplicationInfoName.VideoEditingOpenCL12DeviceName);
                OpenCLVersion += Utils.GetString("results.treeItem.openCl12");
            }
            else if ((name == WorkloadSetTypeEnum.Pcm85AdvancedPhotoEditing1.Name) || (name == WorkloadSetTypeEnum.Pcm85AdvancedPhotoEditing2.Name))
            {
                deviceName = mainWindow.m_Controller.ResultParser.ApplicationInfo.GetInfo(ApplicationInfoName.PhotoEditingOpenCL11DeviceName);
                OpenCLVersion += Utils.GetString("results.treeItem.openCl11");
            }

            return new String[] {deviceName, OpenCLVersion};
        }

        /// <summary>
        /// Builds chart parameters that keep the span between BeginSetWork and EndSetWork events
        /// and contract skipped time. teaserData selects a fixed list of six workload sets used
        /// with the bundled teaser CSV. Otherwise the list is the parsed result's workload sets in
        /// their order, without OpenCL detection sets.
        /// </summary>
        private UiDataParameters GetDataParams(Boolean teaserData)
        {
            UiDataParameters parameters = new UiDataParameters();
            parameters.EventTypeKeepStart = BenchmarkRunEventArgs.Type.BeginSetWork;
            parameters.EventTypeKeepEnd = BenchmarkRunEventArgs.Type.EndSetWork;
            parameters.ContractSkippedTime = true;
            parameters.MinContractTime = 5;

            List<IWorkloadSetType> workloadSetOrder = new List<IWorkloadSetType>();
            if (teaserData)
            {
                workloadSetOrder.Add(WorkloadSetTypeEnum.Pcm8TheWebJunglePin);
                workloadSetOrder.Add(WorkloadSetTypeEnum.Pcm8TheWebAmazonia);
                workloadSetOrder.Add(WorkloadSetTypeEnum.Pcm8Writing);
                workloadSetOrder.Add(WorkloadSetTypeEnum.Pcm8CasualGaming);
                workloadSetOrder.Add(WorkloadSetTypeEnum.Pcm8InteractivePhotoEditing);
                workloadSetOrder.Add(WorkloadSetTypeEnum.Pcm8VideoChat);
            }
            else
            {
                foreach (IWorkloadSetType workloadSet in mainWindow.m_Controller.ResultParser.WorkloadSets)
                {
                    if (!workloadSet.IsOpenClDetect)
                    {
                        workloadSetOrder.Add(workloadSet);
                    }
                }

                if (GetUserSetting("run_mode") == "battery_life")
                {
                    // Battery-life runs get a null list, which viewResult reads as no workload
                    // sets and answers by hiding the chart.
                    workloadSetOrder = null;
                }
            }
            parameters.WorkloadSets = workloadSetOrder;
            return parameters;
        }

        private void ShowTeaserChart()
        {
            // The manifest resource name must match the embedded file exactly. If
            // GetManifestResourceStream returns null, the promo chart is left as it was and no
            // error is raised.
            String csvPath = "Minotec.PCMark8.PCMark8Gui.Resources.TeaserMonitoringData_basic_edition.csv";
            Stream assemblyStream = Assembly.GetExecutingAssembly().GetManifestResourceStream(csvPath);
            if (assemblyStream != null)
            {
                CsvParser parser = new CsvParser(assemblyStream);
                parser.Read();
                UiDataParameters parameters = GetDataParams(true);
                MonitoringData monData = parser.Data;
                PromoPanel.updateChart(null, GetDefaultCharts(parameters, monData), GetUiEventsBuilder(parameters, monData), true);
            }
        }

        /// <summary>
        /// Index of the GPU whose load series had a positive sample, or -1 while none has been
        /// found. viewResult resets it, and FindUsedGpuIndex fills it and then returns it unchanged
        /// on later calls.
        /// </summary>
        int gpuUsed = -1; //Used GPU for run, only one supported at runtime. Matches series name on results.
        /// <summary>
        /// Searches GpuLoad series for any sample above zero. The GPU index is the third
        /// '/'-separated part of the series key name, so "x/y/2" gives 2; names with fewer parts
        /// are skipped. The break only leaves the sample loop, so a later loaded GPU overwrites an
        /// earlier match.
        /// </summary>
        private int FindUsedGpuIndex(MonitoringData md)
        {
            if (gpuUsed > -1)
            {
                return gpuUsed;
            }

            foreach (ISeriesKey key in md.MonitoringSeries.Keys)
            {
                if (key.VariableType.Equals(VariableType.GpuLoad))
                {
                    int idx = -1;
                    string[] mon_data_sec = key.Name.Split(new char[1] { '/' });
                    if (mon_data_sec.Length > 2) //Loaded gpu data SeriesKey
                    {
                        // int.Parse throws on a non-numeric third part, and nothing in this method
                        // catches it.
                        idx = int.Parse(mon_data_sec[2], System.Globalization.CultureInfo.InvariantCulture);
                    }
                    if (idx >= 0)
                    {
                        Series serie = md.MonitoringSeries[key];
                        foreach (string uiVal in serie.Samples)
                        {
                            if (uiVal != null)
                            {
                                double dval = 0.0;
                                try
                                {
                                    // Samples that are not numbers count as zero load and so never
                                    // mark a GPU as used.
                                    dval = double.Parse(uiVal, System.Globalization.CultureInfo.InvariantCulture);
                                }
                                catch (Exception ex)//it it's EO or NA, it's no good.
                                {
                                    dval = 0.0;
                                }
                                if (dval > 0.0)
                                {
                                    //Detected used gpu.
                                    gpuUsed = idx;
                                    break;
                                }
                            }
                        }
                    }
                }
            }
            return gpuUsed;
        }

        /// <summary>
        /// Filters out unused GPU's.
        /// </summary>
        /// <param name="md">Monitoring data</param>
        /// <returns>Monitoring data with unused GPU's removed.</returns>
        private MonitoringData FilterGpuDatas(MonitoringData md)
        {
            // Every series entry is added to a new MonitoringData, so removing keys from it leaves
            // the result package's own dictionary unchanged.
            MonitoringData nmd = new MonitoringData();
            foreach (ISeriesKey key in md.MonitoringSeries.Keys)
            {
                nmd.MonitoringSeries.Add(key, md.MonitoringSeries[key]);
            }

            // If no GPU showed load (-1), nothing is removed and the series of all GPUs stay.
            int usedGpu = FindUsedGpuIndex(md);
            List<ISeriesKey> removeKeys = new List<ISeriesKey>();
            foreach (ISeriesKey key in md.MonitoringSeries.Keys)
            {
                // Temperature, core clock, load and memory clock series of any GPU other than the
                // used one are dropped. Other series, and GPU series without an index in their
                // name, are kept. Example: with used GPU 1, series whose third name part is 0 or 2
                // are removed.
                if(key.VariableType.Equals(VariableType.GpuTemperature) ||
                key.VariableType.Equals(VariableType.GpuCoreClock) ||
                key.VariableType.Equals(VariableType.GpuLoad) || 
                key.VariableType.Equals(VariableType.GpuMemoryClock))
                {
                    int idx = -1;
                    string[] mon_data_sec = key.Name.Split(new char[1] { '/' });
                    if (mon_data_sec.Length > 2) //Loaded gpu data SeriesKey
                    {
                        idx = int.Parse(mon_data_sec[2], System.Globalization.CultureInfo.InvariantCulture);
                    }
                    if (idx >= 0)
                    {
                        if(usedGpu >= 0 && usedGpu != idx)
                        {
                            removeKeys.Add(key);
                        }
                    }
                }
            }
            // Removals act only on the copy nmd, which is what the charts and details window
            // receive.
            foreach (ISeriesKey key in removeKeys)
            {
                nmd.MonitoringSeries.Remove(key);
            }
            return nmd;
        }


        private MonitoringData GetMonitoringData()
        {
            // Both the inline chart and the details window use this filtered view of the result
            // package's monitoring data.
            return FilterGpuDatas(mainWindow.m_Controller.ResultPackage.MonitoringData);
        }

        private UiEventsBuilder GetUiEventsBuilder(UiDataParameters parameters, MonitoringData data)
        {
            // This sets EventTypesKeep on the caller's parameters object, which is the same object
            // passed to GetDefaultCharts; the event overlay is then built from it.
            parameters.EventTypesKeep = new List<BenchmarkRunEventArgs.Type>()
            {
                BenchmarkRunEventArgs.Type.BeginSetWork,
                BenchmarkRunEventArgs.Type.EndSetWork,
            };
            return new UiEventsBuilder(parameters, data);
        }

        private List<UiDataBuilder> GetDefaultCharts(UiDataParameters parameters, MonitoringData data)
        { 
            // One parameters object is reused, with its data type switched before each builder:
            // CPU temperature, GPU temperature, then CPU frequency. Afterwards the data type left
            // on parameters is CPU frequency.
            List<UiDataBuilder> charts = new List<UiDataBuilder>();
            
            parameters.SetUiDataType(VariableType.CpuTemperature);
            charts.Add(new UiDataBuilder(parameters, data));
            
            parameters.SetUiDataType(VariableType.GpuTemperature);
            charts.Add(new UiDataBuilder(parameters, data));

            parameters.SetUiDataType(VariableType.CpuFrequency);
            charts.Add(new UiDataBuilder(parameters, data));
            return charts;
        }

        void ResultItem_Details(object sender, RoutedEventArgs e)
        {
            // Handles the routed Details event from any ResultItem in ResultPanel by opening the
            // details window, then marks the event handled so it stops bubbling further.
            Console.WriteLine("ResultItemDetails called");

            //Get main results tile sender information when needed.
            DependencyObject dependencyObject = e.Source as DependencyObject;

            showDetailsWindow();

            e.Handled = true;
        }


        public void showDetailsWindow(string activeChart = "")
        {
            // Any open details window is disposed first. The new one is built from the current
            // configuration, filtered monitoring data, workload sets and application info, so it
            // reflects the result loaded at call time.
            hideDetailsWindow();
            detailsWindow = new ResultDetails(SystemConfiguration, GetMonitoringData(), mainWindow.m_Controller.ResultParser.WorkloadSets, mainWindow.m_Controller.ResultParser.ApplicationInfo);
            detailsWindow.Show();
        }

        public void hideDetailsWindow()
        {
            if (detailsWindow != null)
            {
                detailsWindow.dispose();
            }
        }

        private void AddViewBenchmarkInfo()
        {
            // Adds the benchmark-info branch: one child per line from DumpBenchmarkInfo, then
            // battery consumption for battery-life runs, and the benchmark duration last in every
            // case.
            String name = Utils.GetString("results.treeItem.benchmarkInfo");
            System.Windows.Controls.TreeViewItem item = new System.Windows.Controls.TreeViewItem();
            item.Header = name;
            treeViewScores.Items.Add(item);

            string t = "Time: ";
            IEnumerable<string> items = mainWindow.m_Controller.ResultParser.DumpBenchmarkInfo();
            foreach (string i in items)
            {
                System.Windows.Controls.TreeViewItem newItem = new System.Windows.Controls.TreeViewItem();
                newItem.Header = i;

                item.Items.Add(newItem);
                // Lines containing "Time: " also feed the header. Splitting on that text and
                // dropping empty pieces leaves what follows it, so "Time: 10:05" gives "10:05". If
                // several lines match, the last one wins.
                if (i.IndexOf(t) >= 0)
                {
                    string[] separatingStrings = { t };
                    string[] words = i.Split(separatingStrings, StringSplitOptions.RemoveEmptyEntries);
                    headerTimestamp.Text = words[0];
                }
            }
            if (GetUserSetting("run_mode") == "battery_life")
            {
                System.Windows.Controls.TreeViewItem childItem = new System.Windows.Controls.TreeViewItem();
                BenchmarkScore s = BenchmarkScore.Pcm8BatteryConsumption;
                childItem.Header = s.UiShortName + ": " + mainWindow.m_Controller.ResultParser.QueryScoreString(s, false);
                item.Items.Add(childItem);
            }

            {
                System.Windows.Controls.TreeViewItem childItem = new System.Windows.Controls.TreeViewItem();
                BenchmarkScore t2 = BenchmarkScore.Pcm8BenchmarkDuration;
                // Duration is queried with the flag set to true, unlike the other QueryScoreString
                // calls in this tab.
                childItem.Header = t2.UiShortName + ": " + mainWindow.m_Controller.ResultParser.QueryScoreString(t2, true);
                item.Items.Add(childItem);
            }
        }

        /// <summary>
        /// Adds the tree for one score, but only when it is the chosen main score and its string is
        /// neither null nor "N/A"; for any other score the item is created and never added. Under
        /// the header come the score's workloads, each with its iterations and their secondary
        /// results.
        /// </summary>
        private void AddViewScore(BenchmarkScore score, BenchmarkScore chosenMainTestScore, string mode)
        {
            string outputString = mainWindow.m_Controller.ResultParser.QueryScoreString(score, false);
            bool showMainTest = false;

            if (outputString != null)
            {
                System.Windows.Controls.TreeViewItem item = new System.Windows.Controls.TreeViewItem();
                
                //Show score on list, no need for individual tests anymore.
                if (outputString != null && !outputString.Equals("N/A"))
                {
                    showMainTest = true;
                }

                if (showMainTest && score == chosenMainTestScore)
                {
                    string benchmarkType = "";
                    // Home, Work and Creative scores of both the Pcm8 and Pcm85 variants get the
                    // preset word before the version. Example: mode "accelerated" gives "<short
                    // name> accelerated <version> <score label>: <value>". A null mode adds only a
                    // space.
                    if (score == BenchmarkScore.Pcm8HomeScore || score == BenchmarkScore.Pcm85HomeScore ||
                        score == BenchmarkScore.Pcm8WorkScore || score == BenchmarkScore.Pcm85WorkScore ||
                        score == BenchmarkScore.Pcm8CreativeScore || score == BenchmarkScore.Pcm85CreativeScore)
                    {
                        benchmarkType = mode + " ";
                    }

                    item.Header = score.UiShortName + " " + benchmarkType + BenchmarkStructure.GetTestVersionForScore(score, 3) + " " + Utils.GetString("results.header.score.1") + ": " + outputString;

                    treeViewScores.Items.Add(item);

                    foreach (WorkloadKey workloadKey in BenchmarkStructure.TryGetWorkloadKeysByScoreUiName(score.UiName))
                    {
                        double? compoundResult = mainWindow.m_Controller.ResultParser.QueryWorkloadCompoundResult(workloadKey);

                        // Workloads without a compound result are left out together with all their
                        // iterations.
                        if (compoundResult.HasValue)
                        {
                            string unit = mainWindow.m_Controller.ResultParser.QueryWorkloadUnit(workloadKey);

                            outputString = ResultParser.FormatWorkloadResult(workloadKey.WorkloadType, compoundResult.Value, unit, "");

                            System.Windows.Controls.TreeViewItem secondaryTest = new System.Windows.Controls.TreeViewItem();
                            secondaryTest.Header = outputString;
                            item.Items.Add(secondaryTest);

                            IEnumerable<WorkloadIterationResults> iterations = mainWindow.m_Controller.ResultParser.QueryWorkloadResults(workloadKey);

                            // Could be null
                            if (iterations != null)
                            {
                                foreach (WorkloadIterationResults iteration in iterations)
                                {
                                    outputString = ResultParser.FormatWorkloadResult(workloadKey.WorkloadType, iteration.PrimaryResult);

                                    System.Windows.Controls.TreeViewItem it = new System.Windows.Controls.TreeViewItem();
                                    it.Header = outputString;
                                    secondaryTest.Items.Add(it);

                                    foreach (WorkloadResult detail in iteration.SecondaryResults)
                                    {
                                        outputString = ResultParser.FormatWorkloadResult(workloadKey.WorkloadType, detail);

                                        System.Windows.Controls.TreeViewItem resultItem = new System.Windows.Controls.TreeViewItem();
                                        resultItem.Header = outputString;
                                        it.Items.Add(resultItem);
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        // add file information
        public void AddViewFileName()
        {
            // A "File:" row is added only when the package has a non-empty FileName.
            if (mainWindow.m_Controller.ResultPackage.FileName != "")
            {
                System.Windows.Controls.TreeViewItem preset_item = new System.Windows.Controls.TreeViewItem();
                preset_item.Header = "File: " + mainWindow.m_Controller.ResultPackage.FileName;

                treeViewScores.Items.Add(preset_item);

            }
        }

        private void AddNameAndDescription()
        {
            // Makes the description area visible, then fills the run name and description labels
            // from the result's "name" and "description" user settings.
            Descriptions.Visibility = System.Windows.Visibility.Collapsed;
            Descriptions.Visibility = System.Windows.Visibility.Visible;

            ResultParser resultParser = mainWindow.m_Controller.ResultParser;
            RunDetailsName.Content = resultParser.ApplicationInfo.GetUserSetting("name");
            RunDetailsDescription.Content = resultParser.ApplicationInfo.GetUserSetting("description");
        }

        private void AddViewSystemInfoItem(System.Windows.Controls.TreeViewItem parentItem, string displayName, string name)
        {
            // Adds "<displayName>: <value>" under parentItem, with the value read from
            // ApplicationInfo by the given key.
            string outputString = mainWindow.m_Controller.ResultParser.ApplicationInfo.GetInfo(name);

            System.Windows.Controls.TreeViewItem childItem = new System.Windows.Controls.TreeViewItem();
            childItem.Header = displayName + ": " + outputString;
            parentItem.Items.Add(childItem);
        }
        
        /// <summary>
        /// Formats a leaf XML element as "Name: value". Size, FreeSpace and StartingOffset are read
        /// as byte counts and shown in units of 1024³ with one decimal, so 500107862016 becomes
        /// "465.8GB". Values that do not parse as a long are shown as stored.
        /// </summary>
        private String FormatStorageLeaf(System.Xml.Linq.XElement element)
        {
            if (element.Name == "Size" || element.Name == "FreeSpace" || element.Name == "StartingOffset")
            {
                long val;
                if (long.TryParse(element.Value, out val))
                {
                    return element.Name + ": " + (val / 1024.0 / 1024.0 / 1024.0).ToString("F1", System.Globalization.CultureInfo.InvariantCulture) + "GB";
                }
            }
            return element.Name + ": " + element.Value;
        }

        private void AddViewSystemInfoStorage(System.Windows.Controls.TreeViewItem parentItem)
        {
            // Builds one tree node per Drive element, holding its leaf fields, its Partition
            // elements and their LogicalDisk elements. Only drives with at least one logical-disk
            // DeviceID get a GeneralGrid row. An exception anywhere ends the walk without a
            // message; nodes added before it stay in the tree.
            try
            {
                XElement xmlStor = mainWindow.m_Controller.ResultParser.ApplicationInfo.GetInfoXml(ApplicationInfoName.SystemStorage);
                if (xmlStor == null)
                {
                    // Without storage XML no drive nodes are added at all.
                    return;
                }

                foreach (XElement xmlDrive in xmlStor.Descendants("Drive"))
                {
                    System.Windows.Controls.TreeViewItem drive = new System.Windows.Controls.TreeViewItem();
                    parentItem.Items.Add(drive);
                    string captions = "";
                    string deviceIds = "";
                    bool showInGeneralConfig = false;

                    foreach (XElement element in xmlDrive.Elements())
                    {
                        if (!element.HasElements)
                        {
                            System.Windows.Controls.TreeViewItem subItem = new System.Windows.Controls.TreeViewItem();
                            subItem.Header = FormatStorageLeaf(element);
                            drive.Items.Add(subItem);

                            if (element.Name == "Caption")
                            {
                                // Only the last Caption element of a drive is kept for its header.
                                captions = element.Value;
                            }
                        }
                    }

                    foreach (XElement partition in xmlDrive.Elements("Partition"))
                    {
                        //Add partition data to drive tree item
                        System.Windows.Controls.TreeViewItem partitionItem = new System.Windows.Controls.TreeViewItem();
                        partitionItem.Header = "Partition";
                        drive.Items.Add(partitionItem);

                        foreach (XElement element in partition.Elements())
                        {
                            if (!element.HasElements)
                            {
                                System.Windows.Controls.TreeViewItem subItem = new System.Windows.Controls.TreeViewItem();
                                subItem.Header = FormatStorageLeaf(element);
                                partitionItem.Items.Add(subItem);
                            }
                        }

                        foreach (XElement logicalDisk in partition.Elements("LogicalDisk"))
                        {
                            System.Windows.Controls.TreeViewItem logicalDiskItem = new System.Windows.Controls.TreeViewItem();
                            logicalDiskItem.Header = "Logical disk";
                            partitionItem.Items.Add(logicalDiskItem);

                            foreach (XElement element in logicalDisk.Elements())
                            {
                                if (!element.HasElements)
                                {
                                    System.Windows.Controls.TreeViewItem subItem = new System.Windows.Controls.TreeViewItem();
                                    subItem.Header = FormatStorageLeaf(element);
                                    logicalDiskItem.Items.Add(subItem);

                                    if (element.Name == "DeviceID")
                                    {
                                        // DeviceIDs of all logical disks on all partitions of this
                                        // drive are gathered into one space-separated string.
                                        deviceIds += element.Value + " ";
                                    }
                                }
                            }
                        }
                    }

                    string header = Utils.GetString("results.treeItem.drive") + " ";
                    // Example: DeviceIDs "C:" and "D:" give "C: D: ", which is trimmed and wrapped
                    // as "(C: D:) " before the caption. A drive without logical disks shows only
                    // its caption and is left out of GeneralGrid.
                    if (deviceIds != "" && deviceIds != null)
                    {
                        captions = "(" + deviceIds.TrimEnd(new char[] { ' ' }) + ") " + captions;
                        showInGeneralConfig = true;
                    }

                    header += captions;

                    drive.Header = header;

                    if (showInGeneralConfig)
                    {
                        // The drive text without the localized prefix becomes the value;
                        // createGridItem resolves the key for the label.
                        createGridItem(GeneralGrid, captions, "results.treeItem.drive");
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        public void AddViewSystemInfo()
        {
            // Adds the system-info branch with CPU, GPU, OS and memory lines plus the storage
            // tree, then fills the CPU/GPU and general grids through createHardwareInfo.
            String name = Utils.GetString("results.treeItem.systemInfo");
            System.Windows.Controls.TreeViewItem item = new System.Windows.Controls.TreeViewItem();
            item.Header = name;
            treeViewScores.Items.Add(item);

            //CPU
            AddViewSystemInfoItem(item, Utils.GetString("results.treeItem.cpu"), ApplicationInfoName.SystemCPU);

            //GPU
            AddViewSystemInfoItem(item, Utils.GetString("results.treeItem.gpu"), ApplicationInfoName.SystemGPU);

            //OS
            AddViewSystemInfoItem(item, Utils.GetString("results.treeItem.os"), ApplicationInfoName.SystemOS);

            //Memory
            AddViewSystemInfoItem(item, Utils.GetString("results.treeItem.memory"), ApplicationInfoName.SystemMemory);


            AddViewSystemInfoStorage(item);

            createHardwareInfo();
        }

        private void createHardwareInfo()
        {
            // Without a configuration, two "----" rows stand in. Otherwise there is one row per
            // processor, then one per display adapter in reversed list order, then total memory in
            // GeneralGrid.
            if (SystemConfiguration == null)
            {
                createGridItem(CpuGpuGrid, "----", "gpuLabel");
                createGridItem(CpuGpuGrid, "----", "cpuLabel");
            }
            else
            {
                foreach (Processor cpu in SystemConfiguration.Processors)
                {
                    // Specification is preferred over Name; a processor with neither still gets a
                    // row, with an empty value.
                    string cpuName = "";
                    if (cpu.Specification != null && cpu.Specification != "")
                    {
                        cpuName = cpu.Specification;
                    }
                    else if (cpu.Name != null && cpu.Name != "")
                    {
                        cpuName = cpu.Name;
                    }
                    createGridItem(CpuGpuGrid, cpuName, "results.treeItem.cpu");
                }

                List<DisplayAdapter> gpus = SystemConfiguration.DisplayAdapters;
                // List.Reverse reverses in place the list object returned by DisplayAdapters.
                gpus.Reverse();
                foreach (DisplayAdapter gpu in gpus)
                {
                    createGridItem(CpuGpuGrid, gpu.Name + " (" + gpu.DriverVersionShort + ")", "results.treeItem.gpu");
                }
                createGridItem(GeneralGrid, SystemConfiguration.System.TotalMemory, "results.treeItem.memory");
            }
        }

        private string GetUserSetting(string name)
        {
            // Reads a user setting stored in the loaded result's application info.
            return mainWindow.m_Controller.ResultParser.ApplicationInfo.GetUserSetting(name);
        }

        private string GetPrimaryTest()
        {
            // Returns the name attribute of the benchmark_test element with ui_order "1" under
            // test_info/benchmark_tests. A later match overwrites an earlier one. "" is returned
            // when the XML, either parent element, or such a test is missing.
            string primaryTest = "";
            XElement elem = mainWindow.m_Controller.ResultParser.ApplicationInfo.GetBenchmarkXml();
            if (elem != null)
            {
                XElement test_info_elem = elem.Element("test_info");
                XElement benchmark_tests_elem = test_info_elem == null ? null : test_info_elem.Element("benchmark_tests");
                if (benchmark_tests_elem != null)
                {
                    IEnumerable<XElement> test_elems = benchmark_tests_elem.Elements("benchmark_test");
                    foreach (XElement test_elem in test_elems)
                    {
                        XAttribute order_attr = test_elem.Attribute("ui_order");
                        if (order_attr != null && order_attr.Value == "1")
                        {
                            primaryTest = test_elem.Attribute("name").Value;
                        }
                    }
                }
            }
            return primaryTest;
        }

        /// <summary>
        /// Appends one auto-height row with a bold localized label in column 0 and the value in
        /// column 1. A 2-pixel white line runs along the row's bottom across both columns, and a
        /// 2-pixel white divider sits on the label cell's right edge. text is a resource key; a
        /// count above 0 is appended, so a key resolving to "GPU" with count 2 gives "GPU 2".
        /// </summary>
        private void createGridItem(System.Windows.Controls.Grid grid, string data, string text, bool indent = false, int count = 0)
        {
            Utils.log("createGridItem data: " + data);
            // Adding row item to grid.
            RowDefinition rd = new RowDefinition();
            grid.RowDefinitions.Add(rd);
            rd.Height = GridLength.Auto;
            // The row is added before its index is read, so the index is the last one in
            // RowDefinitions.
            int row = grid.RowDefinitions.Count - 1;

            Label l = new System.Windows.Controls.Label();
            l.Content = Utils.GetString(text);
            if (count > 0)
            {
                l.Content = Utils.GetString(text) + " " + count.ToString();
            }
            l.SetValue(StyleProperty, FindResource("FMLabel"));
            l.FontWeight = FontWeights.Bold;
            l.Margin = new Thickness(10, 0, 10, 0);
            l.VerticalAlignment = VerticalAlignment.Center;
            Grid.SetRow(l, row);
            Grid.SetColumn(l, 0);

            Label l2 = new System.Windows.Controls.Label();
            l2.SetValue(StyleProperty, FindResource("FMValue2"));
            l2.FontWeight = FontWeights.Normal;
            l2.Margin = new Thickness(10, 7, 10, 7);
            l2.HorizontalAlignment = System.Windows.HorizontalAlignment.Left;
            l2.VerticalAlignment = VerticalAlignment.Center;
            TextBlock l2t = new System.Windows.Controls.TextBlock();
            l2t.TextWrapping = TextWrapping.Wrap;
            if (data != null)
            {
                // A zero-width space after each dot lets the wrapping TextBlock break long values
                // at dots, and a trailing space is added. A null data leaves the TextBlock empty.
                data = data.Replace(".", ".\u200B").Replace("-", "-");
                data += " ";
            }
            l2t.Text = data;
            l2.Content = l2t;
            Grid.SetRow(l2, row);
            Grid.SetColumn(l2, 1);

            GridSplitter gs = new GridSplitter();
            gs.VerticalAlignment = VerticalAlignment.Bottom;
            gs.HorizontalAlignment = HorizontalAlignment.Stretch;
            gs.ResizeBehavior = GridResizeBehavior.PreviousAndNext;
            gs.Background = Utils.GetColorFromHexa("#FFFFFFFF");
            gs.ResizeDirection = GridResizeDirection.Rows;
            gs.Height = 2;
            // The splitter is disabled, so it only draws the separator line and cannot resize
            // rows.
            gs.IsEnabled = false;
            Grid.SetRow(gs, row);
            Grid.SetColumn(gs, 0);
            Grid.SetColumnSpan(gs, 2);

            Border b = new Border();
            b.BorderBrush = Utils.GetColorFromHexa("#FFFFFFFF");
            b.BorderThickness = new Thickness(0, 0, 2, 0);
            b.HorizontalAlignment = HorizontalAlignment.Right;
            Grid.SetRow(b, row);
            Grid.SetColumn(b, 0);

            if (indent)
            {
                // Indentation replaces both margins, which also removes the value's 7-pixel top
                // and bottom spacing.
                l.Margin = new Thickness(20, 0, 10, 0);
                l2.Margin = new Thickness(20, 0, 10, 0);
            }

            // Children added later draw above earlier ones in the same cell, so the splitter line
            // lies over the label, divider and value.
            grid.Children.Add(l);
            grid.Children.Add(b);
            grid.Children.Add(l2);
            grid.Children.Add(gs);
        }

        #region [ButtonClick]

        private void OnCustomMouseWheel(object sender, System.Windows.Input.MouseWheelEventArgs e)
        {
            // Mouse-wheel handling for the tab's scrollable parts is delegated to Utils.
            Utils.CustomMouseWheel(sender, e);
        }

        private void buttonLoad_Click(object sender, RoutedEventArgs e)
        {
            // This and the following click handlers only forward to MainWindow, which carries out
            // load, save, upgrade, submit, export and raw-view actions.
            mainWindow.loadResult();
        }

        private void buttonSave_Click(object sender, RoutedEventArgs e)
        {
            mainWindow.saveResult();
        }

        public void buttonUpgrade_Click(object sender, RoutedEventArgs e)
        {
            mainWindow.buttonUpgrade_Click(sender, e);
        }

        private void buttonResultsOnline_Click(object sender, RoutedEventArgs e)
        {
            mainWindow.submitResult();
        }

        private void buttonExport_Click(object sender, RoutedEventArgs e)
        {
            mainWindow.exportResult();
        }

        private void buttonExportPDF_Click(object sender, RoutedEventArgs e)
        {
            mainWindow.exportResultPDF();
        }

        private void buttonExportSaved_Click(object sender, RoutedEventArgs e)
        {
            mainWindow.exportSavedResult();
        }

        private void buttonExportSavedPDF_Click(object sender, RoutedEventArgs e)
        {
            mainWindow.exportSavedResultPDF();
        }

        private void buttonSubmitSaved_Click(object sender, RoutedEventArgs e)
        {
            mainWindow.submitSavedResult();
        }

        private void buttonAdvancedViewRawSystemInfo_Click(object sender, RoutedEventArgs e)
        {
            mainWindow.viewRawSystemInfo();
        }

        private void buttonAdvancedViewRawResult_Click(object sender, RoutedEventArgs e)
        {
            mainWindow.viewRawResult();
        }
        #endregion
    }
}
