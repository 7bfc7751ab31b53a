/*
 * Shows a benchmark result's hardware details in three grid columns (GPU, CPU, system) and a chart
 * of the run's monitoring data, filtered by workload set and data type. The constructor stores the
 * inputs and colours the legend swatches. On Loaded the window drops its size-to-content sizing,
 * builds the detail rows, adds a checkbox for each workload set that is not an OpenCL detection
 * set, and disables the data-type checkboxes. It then re-enables the data-type checkboxes that
 * have monitoring data and draws the first chart. From then on ChartChanged rebuilds the chart
 * from the current checkbox states, and the Reset button restores the default selection and
 * redraws.
 */
using Minotec.BenchmarkUtility;
using Minotec.BenchmarkUtility.Monitoring;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Media;

namespace Minotec.PCMark8.PCMark8Gui {
    public partial class ResultDetails : Window {
        /// <summary>
        /// Can be null; initialize then builds no detail rows and goes straight to the workload
        /// checkboxes.
        /// </summary>
        private Configuration _data;
        /// <summary>
        /// When null, ChartChanged hides the chart and returns before building any lines.
        /// </summary>
        private MonitoringData _monitoringData;
        /// <summary>
        /// Iterated both to create the workload checkboxes and to collect the checked sets, so the
        /// chart receives the checked sets in this list's order.
        /// </summary>
        private List<IWorkloadSetType> _workloads;
        private IApplicationInfoBuilder _applicationInfoBuilder;

        /// <summary>
        /// Only stores references and sets legend colours; nothing is built until the Loaded event
        /// runs initialize.
        /// </summary>
        public ResultDetails(Configuration data, MonitoringData monitoringData, List<IWorkloadSetType> workloads, IApplicationInfoBuilder applicationInfoBuilder) {
            InitializeComponent();

            _data = data;
            _monitoringData = monitoringData;
            _workloads = workloads;
            _applicationInfoBuilder = applicationInfoBuilder;

            // Each legend swatch gets the brush for the UI data type of its variable, so each
            // legend entry is coloured by its data type.
            LegendFps.Background = Utils.brushFromType(UiDataTypes.GetBy(VariableType.FramesPerSecond));
            LegendCpuClock.Background = Utils.brushFromType(UiDataTypes.GetBy(VariableType.CpuFrequency));
            LegendCpuTemp.Background = Utils.brushFromType(UiDataTypes.GetBy(VariableType.CpuTemperature));
            LegendGpuTemp.Background = Utils.brushFromType(UiDataTypes.GetBy(VariableType.GpuTemperature));
            LegendCpuPower.Background = Utils.brushFromType(UiDataTypes.GetBy(VariableType.CpuPowerConsumption));
            LegendGpuUsage.Background = Utils.brushFromType(UiDataTypes.GetBy(VariableType.GpuLoad));
            LegendGpuCore.Background = Utils.brushFromType(UiDataTypes.GetBy(VariableType.GpuCoreClock));
            LegendGpuMemory.Background = Utils.brushFromType(UiDataTypes.GetBy(VariableType.GpuMemoryClock));
        }

        /// <summary>
        /// ClearValue removes the locally set SizeToContent, Width and Height values, so these
        /// properties fall back to their style or default values. Clearing them before initialize
        /// means the rows are added to the freed layout.
        /// </summary>
        private void Window_Loaded(object sender, RoutedEventArgs e) {
            ClearValue(Window.SizeToContentProperty);
            Details.ClearValue(FrameworkElement.WidthProperty);
            Details.ClearValue(FrameworkElement.HeightProperty);

            initialize();
        }

        private void initialize() {
            if (_data != null) {
                //Gpu
                int count = 1;
                foreach (DisplayAdapter aItem in _data.DisplayAdapters) {
                    createGridItem(GridLeft, aItem.Name, "gpuLabel", false, count);
                    createGridItem(GridLeft, aItem.MemorySize, "gpuMemorySize");
                    createGridItem(GridLeft, aItem.CodeName, "gpuCodeName");
                    createGridItem(GridLeft, aItem.Manufacturer, "gpuManufacturer");
                    createGridItem(GridLeft, aItem.ManufacturingProcess, "gpuManufacturingProcess");
                    createGridItem(GridLeft, aItem.DriverVersion, "gpuDriverVersion");
                    // Shows current and stock clock together, e.g. "1500" and "1400" become "1500
                    // ( 1400 )".
                    createGridItem(GridLeft, returnCombinedValue(aItem.GpuClock, aItem.GpuStockClock), "gpuClock");
                    createGridItem(GridLeft, returnCombinedValue(aItem.MemoryClock, aItem.MemoryStockClock), "gpuMemoryClock");
                    // An empty key makes createGridItem add a separator row, which divides
                    // consecutive adapters.
                    createGridItem(GridLeft, "", "");
                    count++;
                }

                //Cpu
                string specification;

                count = 1;

                foreach (Processor processor in _data.Processors) {
                    specification = "";

                    // Prefers the specification string, falls back to the name, and leaves an
                    // empty value when both are null or empty.
                    if (processor.Specification != null && processor.Specification != "") {
                        specification = processor.Specification;
                    } else if (processor.Name != null && processor.Name != "") {
                        specification = processor.Name;
                    }

                    createGridItem(GridCenter, specification, "cpuLabel", false, count);
                    createGridItem(GridCenter, processor.CodeName, "cpuCodeName");
                    createGridItem(GridCenter, returnCombinedValue(processor.MaxClockFrequency, processor.StockClockFrequency), "cpuClockFrequency");
                    // Both counts go through ToString, so neither argument is null; e.g. 4 cores
                    // and 8 threads give "4 ( 8 )".
                    createGridItem(GridCenter, returnCombinedValue(processor.CoreCount.ToString(), processor.ThreadCount.ToString()), "cpuCoreCount");

                    foreach (Core core in processor.Cores) {
                    }

                    createGridItem(GridCenter, processor.Package, "cpuPackage");
                    createGridItem(GridCenter, processor.Instructions, "cpuInstructions");
                    createGridItem(GridCenter, processor.ManufacturingProcess, "cpuManufacturingProcess");
                    createGridItem(GridCenter, processor.CoreVoltageId, "cpuVoltageId");
                    createGridItem(GridCenter, processor.MaxCacheLevel, "cpuMaxCache");
                    createGridItem(GridCenter, processor.HyperThreading, "cpuHyperThreading");
                    createGridItem(GridCenter, processor.VirtualTechnology, "cpuVirtualTechnology");
                    count++;
                }

                //System
                SystemInformation system = _data.System;

                createGridItem(GridRight, system.MoboName, "systemMoboName");
                createGridItem(GridRight, system.NorthBridge, "systemNorthBridge");
                createGridItem(GridRight, system.TotalMemory, "systemTotalMemory");

                count = 1;

                foreach (MemoryModule module in _data.MemoryModules) {
                    // Memory modules are indented rows numbered from 1, placed between the total
                    // memory and the BIOS rows.
                    createGridItem(GridRight, module.ToString(), "systemMemory", true, count);
                    count++;
                }

                createGridItem(GridRight, system.BIOS, "systemBios");
                createGridItem(GridRight, system.OS, "systemOs");
                createGridItem(GridRight, system.DesktopResolution, "systemResolution");
                createGridItem(GridRight, system.StorageDevices, "systemStorage");
                // The UI version comes from the application info builder under the
                // "application_version" key rather than from the configuration.
                createGridItem(GridRight, _applicationInfoBuilder.GetInfo("application_version"), "uiVersion");
                createGridItem(GridRight, system.SystemInfoVersion, "systemInfoVersion");
            }

            // Runs even when _data is null, so the chart controls are always populated.
            fillTestSelection();
        }

        private void fillTestSelection() {
            //Create checkbox for each workload set
            foreach (IWorkloadSetType wst in _workloads) {
                // OpenCL detection sets get no checkbox, so ChartChanged can never include them in
                // the chart.
                if (!wst.IsOpenClDetect) {
                    createCheckBox(WorkloadSelection, wst.Name, wst.UiName);
                }
            }

            //Disable required unecessary checkboxes and show tooltip
            foreach (UIElement item in ChartControlTypes.Children) {
                // Every data-type checkbox except showRepeats starts disabled and unchecked with
                // an explanatory tooltip. EnableCheckboxSelections then re-enables only the ones
                // whose type has monitoring data.
                if (item is CheckBox && item != showRepeats) {
                    CheckBox chk = item as CheckBox;
                    chk.IsEnabled = false;
                    chk.IsChecked = false;
                    chk.ToolTip = Utils.GetString("results.resultDetails.tooltip.checkbox");
                };
            }

            //enable checkbox depends on monitoring data
            EnableCheckboxSelections();
            //chart update
            ChartChanged(null, null);
        }

        private void EnableCheckboxSelections() {
            // Uses default parameters, so the check covers all monitoring data rather than the
            // current workload filter.
            List<IUiDataType> usedDataTypes = UiDataUtil.GetDataTypesWithData(_monitoringData, new UiDataParameters());

            foreach (IUiDataType uiDataType in usedDataTypes) {
                toggleCheckboxByData(uiDataType.VariableType, true);
            }
        }

        /// <summary>
        /// Rebuilds the whole chart from scratch on every call; it is the Click handler of the
        /// workload checkboxes and is called directly after setup and reset.
        /// </summary>
        private void ChartChanged(object sender, RoutedEventArgs e) {
            // The chart stays hidden unless the end of the method finds at least one checked
            // workload and one selected line.
            Chart.hide();

            if (_monitoringData == null) {
                return;
            }

            // One parameters object serves every line and the events builder; its data type is
            // changed before each UiDataBuilder is created.
            UiDataParameters uiParams = new UiDataParameters();

            uiParams.EventTypeKeepStart = BenchmarkRunEventArgs.Type.BeginWorkloadWork;
            uiParams.EventTypeKeepEnd = BenchmarkRunEventArgs.Type.EndWorkloadWork;
            uiParams.ContractSkippedTime = true;
            uiParams.MinContractTime = 5;

            // add selected workloads
            List<IWorkloadSetType> checkedWorkloads = new List<IWorkloadSetType>();
            foreach (IWorkloadSetType w in _workloads) {
                foreach (UIElement x in WorkloadSelection.Children) {
                    // The exact type check and the "CheckBox_" name prefix match only the
                    // checkboxes made by createCheckBox.
                    if (x.GetType() == typeof(CheckBox)) {
                        if (((CheckBox)x).Name == "CheckBox_" + w.Name) {
                            if (((CheckBox)x).IsChecked == true) {
                                checkedWorkloads.Add(w);
                            }
                        }
                    }
                }
            }
            // An empty list is passed through as is; the chart is still built, but it is not
            // shown.
            uiParams.WorkloadSets = checkedWorkloads;            

            List<UiDataBuilder> lines = new List<UiDataBuilder>();

            //We initialize the parameters for each line and create a UiDataBuilder object if the relevant checkbox is checked
            // add selected line types
            if (gpuTemp.IsChecked == true) {
                uiParams.SetUiDataType(VariableType.GpuTemperature);
                lines.Add(new UiDataBuilder(uiParams, _monitoringData));
            }

            if (gpuMemory.IsChecked == true) {
                uiParams.SetUiDataType(VariableType.GpuMemoryClock);
                lines.Add(new UiDataBuilder(uiParams, _monitoringData));
            }

            if (gpuCore.IsChecked == true) {
                uiParams.SetUiDataType(VariableType.GpuCoreClock);
                lines.Add(new UiDataBuilder(uiParams, _monitoringData));
            }

            if (cpuTemp.IsChecked == true) {
                uiParams.SetUiDataType(VariableType.CpuTemperature);
                lines.Add(new UiDataBuilder(uiParams, _monitoringData));
            }

            if (cpuClock.IsChecked == true) {
                uiParams.SetUiDataType(VariableType.CpuFrequency);
                lines.Add(new UiDataBuilder(uiParams, _monitoringData));
            }

            if (cpuPower.IsChecked == true) {
                uiParams.SetUiDataType(VariableType.CpuPowerConsumption);
                lines.Add(new UiDataBuilder(uiParams, _monitoringData));
            }

            if (fps.IsChecked == true) {
                uiParams.SetUiDataType(VariableType.FramesPerSecond);
                lines.Add(new UiDataBuilder(uiParams, _monitoringData));
            }

            if (gpuUsage.IsChecked == true) {
                uiParams.SetUiDataType(VariableType.GpuLoad);
                lines.Add(new UiDataBuilder(uiParams, _monitoringData));
            }

            // showRepeats decides which event types the events builder keeps. The assignment comes
            // after all line builders have been created and before the events builder is built.
            if (showRepeats.IsChecked == true) {
                uiParams.EventTypesKeep = new List<BenchmarkRunEventArgs.Type>()
                {
                    BenchmarkRunEventArgs.Type.BeginWorkloadWork,
                    BenchmarkRunEventArgs.Type.EndWorkloadWork
                };
            }
            else
            {
                uiParams.EventTypesKeep = new List<BenchmarkRunEventArgs.Type>();
            }

            UiEventsBuilder eventsBuilder = new UiEventsBuilder(uiParams, _monitoringData);

            // The chart is rebuilt even when nothing is selected; visibility is decided
            // afterwards.
            Chart.plotModel.createChart(null, lines, eventsBuilder, false);

            if (checkedWorkloads.Count > 0 && lines.Count > 0)
            {
                Chart.show();
            }
        }

        /// <summary>
        /// Enables the checkbox for a data type and removes its disabled tooltip. It also sets that
        /// type's default state: CPU clock, CPU temperature and GPU temperature are checked, and
        /// the other five are unchecked. A type not listed falls back to gpuTemp, which is enabled
        /// without its checked state changing.
        /// </summary>
        private void toggleCheckboxByData(VariableType type, bool toggle) {
            CheckBox cb = gpuTemp;
            if (type == VariableType.CpuFrequency) {
                cb = cpuClock;
                cb.IsChecked = true;
            }
            else if (type == VariableType.CpuTemperature) {
                cb = cpuTemp;
                cb.IsChecked = true;
            }
            else if (type == VariableType.GpuLoad) {
                cb = gpuUsage;
                cb.IsChecked = false;
            }
            else if (type == VariableType.GpuTemperature) {
                cb = gpuTemp;
                cb.IsChecked = true;
            }
            else if (type == VariableType.GpuMemoryClock) {
                cb = gpuMemory;
                cb.IsChecked = false;
            }
            else if (type == VariableType.CpuPowerConsumption) {
                cb = cpuPower;
                cb.IsChecked = false;
            }
            else if (type == VariableType.FramesPerSecond) {
                cb = fps;
                cb.IsChecked = false;
            }
            else if (type == VariableType.GpuCoreClock) {
                cb = gpuCore;
                cb.IsChecked = false;
            }

            cb.IsEnabled = toggle;
            cb.ToolTip = null;
        }

        /// <summary>
        /// Appends one auto-height row to the grid. An empty key adds a separator; otherwise the
        /// row gets a label in column 0, a value in column 1 and a thin line across both. The label
        /// text is the resource string under "results.resultDetails." plus the key, with " " and
        /// count appended when count is positive.
        /// </summary>
        private void createGridItem(Grid grid, string data, string text, bool indent = false, int count = 0) {
            RowDefinition rowDef = new RowDefinition();
            grid.RowDefinitions.Add(rowDef);
            rowDef.Height = GridLength.Auto;
            // Index of the row just added, so every element created below lands in it.
            int Row = grid.RowDefinitions.Count - 1;

            if (text == "") {
                // create empty line

                Border line = new Border();
                line.Background = Utils.GetColorFromHexa("#FFFFFFFF");
                line.BorderBrush = Utils.GetColorFromHexa("#FFFFFFFF");
                line.BorderThickness = new Thickness(0, 0, 0, 1);
                line.HorizontalAlignment = HorizontalAlignment.Stretch;
                line.VerticalAlignment = VerticalAlignment.Stretch;
                // The separator is a 16-unit-high border spanning both columns, so it reads as
                // vertical space with a bottom rule.
                line.Height = 16;

                grid.Children.Add(line);
                Grid.SetRow(line, Row);
                Grid.SetColumn(line, 0);
                Grid.SetColumnSpan(line, 2);
                // Returning here skips the UpdateLayout call at the end, which runs only for
                // label/value rows.
                return;
            }
            else {
                //Create Label
                Label label = new Label();

                TextBlock labelTextBlock = new TextBlock();
                labelTextBlock.TextWrapping = TextWrapping.Wrap;
                labelTextBlock.Text = Utils.GetString("results.resultDetails." + text);

                if (count > 0) {
                    labelTextBlock.Text = Utils.GetString("results.resultDetails." + text) + " " + count;
                }

                label.Content = labelTextBlock;

                label.SetValue(FrameworkElement.StyleProperty, (Style)FindResource("FMLabel"));

                label.Margin = new Thickness(10, 5, 10, 5);
                label.FontWeight = FontWeights.Bold;
                label.VerticalAlignment = VerticalAlignment.Center;

                Grid.SetRow(label, Row);
                Grid.SetColumn(label, 0);

                //Create value
                TextBlock value = new TextBlock();
                value.SetValue(FrameworkElement.StyleProperty, (Style)FindResource("FMValueBlock"));

                value.TextWrapping = TextWrapping.Wrap;

                value.TextTrimming = TextTrimming.None;

                if (data != null) {
                    data = data.Replace(".", ".\u200B").Replace("-", "-");  // Insert invisible character for line break after dot so that long ip addresses and network adapter names can be wrapped.
                }
                // A null value leaves the text block empty, while the row and label still appear.
                value.Text = data;
                value.FontWeight = FontWeights.Normal;
                value.Margin = new Thickness(10, 5, 10, 5);
                value.Padding = new Thickness(0, 3, 0, 0);
                value.HorizontalAlignment = HorizontalAlignment.Left;
                value.VerticalAlignment = VerticalAlignment.Center;
                value.MinHeight = 22;

                Grid.SetRow(value, Row);
                Grid.SetColumn(value, 1);

                //Create Line
                GridSplitter line = new GridSplitter();
                line.VerticalAlignment = VerticalAlignment.Bottom;
                line.HorizontalAlignment = HorizontalAlignment.Stretch;
                line.ResizeBehavior = GridResizeBehavior.PreviousAndNext;
                line.Background = Utils.GetColorFromHexa("#FFFFFFFF");
                line.ResizeDirection = GridResizeDirection.Rows;
                line.Height = 2;
                line.IsEnabled = false;

                Grid.SetRow(line, Row);
                Grid.SetColumn(line, 0);
                Grid.SetColumnSpan(line, 2);

                // Indented rows, used for memory modules, override the margins, top padding and
                // font size set above.
                if (indent) {
                    label.Margin = new Thickness(20, 5, 10, 5);
                    value.Margin = new Thickness(20, 5, 10, 5);
                    value.Padding = new Thickness(0, 2, 0, 0);
                    label.FontSize = 11;
                    value.FontSize = 11;
                    value.MinHeight = 22;
                }
                grid.Children.Add(label);
                grid.Children.Add(value);
                grid.Children.Add(line);
            }

            // Forces a layout pass after each label/value row is added.
            grid.UpdateLayout();
        }

        /// <summary>
        /// The "CheckBox_" + name naming must match the lookup in ChartChanged.
        /// FrameworkElement.Name accepts only valid identifiers, so a workload name must form one.
        /// The Click handler makes every toggle redraw the chart.
        /// </summary>
        private void createCheckBox(UniformGrid grid, string name, string text, bool isChecked = true) {
            CheckBox chbx = new CheckBox();

            chbx.SetValue(FrameworkElement.StyleProperty, (Style)FindResource("FMCheckBox"));
            chbx.Name = "CheckBox_" + name;
            chbx.Content = text;
            chbx.Height = 24;
            chbx.Click += ChartChanged;
            chbx.IsChecked = isChecked;
            chbx.IsEnabled = true;
            grid.Children.Add(chbx);
        }

        /// <summary>
        /// Returns "" only when both inputs are null or empty; otherwise it concatenates both, so
        /// "3.5 GHz" with null gives "3.5 GHz (  )".
        /// </summary>
        private string returnCombinedValue(string target1, string target2) {
            string combinedValue = "";

            if ((target1 != null && target1.Length > 0) || (target2 != null && target2.Length > 0)) {
                combinedValue = target1 + " ( " + target2 + " )";
            }

            return combinedValue;
        }

        /// <summary>
        /// Drops the configuration and info-builder references before closing the window.
        /// </summary>
        public void dispose() {
            _data = null;
            _applicationInfoBuilder = null;
            Close();
        }

        /// <summary>
        /// Splits the window width, but at least Details.MinWidth, into three equal columns after
        /// subtracting 96 units; e.g. 1000 gives (1000 - 96) / 3 ≈ 301.3 per column.
        /// </summary>
        private void Details_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            Window main = this;
            
            double columnWidth = main.ActualWidth;
            
            if (columnWidth < Details.MinWidth) { columnWidth = Details.MinWidth; }

            columnWidth = (columnWidth - 32 - 64) / 3;
            GridLeft.Width = columnWidth;
            GridCenter.Width = columnWidth;
            GridRight.Width = columnWidth;
        }

        private void ResetButton_Click(object sender, RoutedEventArgs e)
        {
            // Restores the default checked state and enables the checkbox for every data type that
            // has monitoring data. Checkboxes for types without data are left as they are.
            EnableCheckboxSelections();
            Chart.plotModel.ResetUserValues();
            // Each child of WorkloadSelection is cast to CheckBox, and every workload set is
            // rechecked before the single redraw below.
            foreach (CheckBox x in WorkloadSelection.Children)
            {
                x.IsChecked = true;
            }
            ChartChanged(null, null);
        }

        private void HelpButton_Click(object sender, RoutedEventArgs e) {
            // Opens the support page for this view and marks the click handled so it does not
            // bubble further.
            UriUtility.OpenSupportUri(HelpTopic.ResultDetailsView);
            e.Handled = true;
        }
    }
}
