/*
 * Lets the user pick workload sets, OpenCL devices and a secondary storage path, then starts a
 * tuning run in conventional or accelerated mode through the hosting MainWindow. init must run
 * before the other handlers, because it sets mainWindow, which they almost all dereference. init
 * also builds the workload checkbox lists through the main window's workload selector and
 * subscribes to settings changes so the lists are rebuilt when compatibility mode changes.
 * GetEnabledSets walks the control tree the selector built to report which sets are checked, and
 * enabling of the run buttons is left to the same selector.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Threading;

using Minotec.BenchmarkUtility;
using Minotec.PCMark8.PCMarkEssence;
using System.ComponentModel;

namespace Minotec.PCMark8.PCMark8Gui
{
    public partial class TuningTab : UserControl
    {
        private MainWindow mainWindow;
        /// <summary>
        /// Lets logStart blank the log text box only once per session; buttonTuningClear_Click sets
        /// it back to false so the next logStart blanks it again.
        /// </summary>
        private bool logStarted = false;
        // Is any of the active workloads in storage test
        public bool isStorageEnabled = false;

        public TuningTab()
        {
            InitializeComponent();
        }

        

        /// <summary>
        /// mainWindow comes from Window.GetWindow, so this control must already sit in a
        /// MainWindow's visual tree when called, or mainWindow is null and every call below throws.
        /// </summary>
        public void init(MainWindow window)
        {
            mainWindow =  Window.GetWindow(this) as MainWindow;

            Minotec.PCMark8.PCMark8Gui.Properties.Settings.Default.PropertyChanged += new PropertyChangedEventHandler(SettingsPropertyChanged);
            mainWindow.FillDriveList(comboBoxAdvancedStoragePath, Properties.Settings.Default.AdvancedSecondaryStoragePath);
            mainWindow.applicationWorkloadSelector.CreateWorkloadLists(workloads, RunButtonsEnabled, expStack0, expStack1, Minotec.PCMark8.PCMark8Gui.Properties.Settings.Default.EnableWorkloadCompatabilityMode, storageSelection);

            mainWindow.applicationWorkloadSelector.EnableApplicationCheckBoxes(workloads);
            // A null sender makes the selector evaluate the run buttons without a specific clicked
            // checkbox.
            RunButtonsEnabled(null, null);
            mainWindow.applicationWorkloadSelector.ValidateWorkloadRequirement(workloads);
            mainWindow.applicationWorkloadSelector.setOpenCL11Combobox(openCLSelector11, true, "OpenCL11Device");
            mainWindow.applicationWorkloadSelector.setOpenCL12Combobox(openCLSelector12, true, "OpenCL12Device");
        }

        void SettingsPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Only this setting changes which workloads are listed; other setting changes are
            // ignored.
            if (e.PropertyName == "EnableWorkloadCompatabilityMode")
            {
                mainWindow.applicationWorkloadSelector.CreateWorkloadLists(workloads, RunButtonsEnabled, expStack0, expStack1, Minotec.PCMark8.PCMark8Gui.Properties.Settings.Default.EnableWorkloadCompatabilityMode, storageSelection);
            }
        }

        public void logStart()
        {
            if (!logStarted)
            {
                logStarted = true;
                textBoxTuningLog.Text = "";
            }
        }

        /// <summary>
        /// Expects workloads.Children to be StackPanels holding Expanders, each wrapping a
        /// StackPanel of CheckBoxes whose Content is a workload UI name; children that are not
        /// Expanders or CheckBoxes are skipped. Unchecked and indeterminate boxes map to false, and
        /// a repeated UI name keeps the last box's state. isStorageEnabled is reset here and then
        /// set by the loop.
        /// </summary>
        public Dictionary<IWorkloadSetType, bool> GetEnabledSets()
        {
            isStorageEnabled = false;

            Dictionary<IWorkloadSetType, bool> setSelectionMap = new Dictionary<IWorkloadSetType, bool>();
            foreach (Object container in workloads.Children)
            {
                StackPanel stack = container as StackPanel;
                foreach (Object child in stack.Children)
                {
                    if (child is Expander)
                    {
                        Expander exp = child as Expander;
                        // Reassigning stack does not disturb the outer loop, which already holds
                        // its enumerator over the original panel.
                        stack = exp.Content as StackPanel;
                        foreach (Object cbChild in stack.Children)
                        {
                            if (cbChild is CheckBox)
                            {
                                CheckBox cb = cbChild as CheckBox;
                                string workloadUiName = cb.Content as string;
                                IWorkloadSetType workloadSetType = WorkloadSetTypeUtil.GetByUiName(workloadUiName);
                                setSelectionMap[workloadSetType] = (cb.IsChecked.GetValueOrDefault(false));

                                // test is storage type and some app is enabled > enable storage
                                if(BenchmarkStructure.IsWorkloadSetPartOfTest(workloadSetType, BenchmarkTestType.Pcm8Storage) || BenchmarkStructure.IsWorkloadSetPartOfTest(workloadSetType, BenchmarkTestType.Pcm85Storagev2))
                                {
                                    // A box counts for storage only when checked and its set
                                    // belongs to either storage test type; one such box is enough.
                                    if(cb.IsChecked == true)
                                    {
                                        isStorageEnabled = true;
                                    }
                                    
                                }
                            }
                        }
                    }                    
                }
            }
            return setSelectionMap;
        }
        
        /// <summary>
        /// sender must be null or a CheckBox, since the cast throws for any other type.
        /// </summary>
        public void RunButtonsEnabled(object sender, RoutedEventArgs e)
        {
            //For disabling/enabling run-button
            CheckBox checkbox = null;
            
            if(sender != null)
                checkbox = (CheckBox)sender;

            mainWindow.applicationWorkloadSelector.RunButtonsEnabled(workloads, buttonRunConventional, buttonRunAccelerated, checkbox);
        }

		/// <summary>
		/// Null recomputes the state from the checkboxes; true or false forces both run buttons to
		/// that state regardless of the selection.
		/// </summary>
		public void EnableDisableRunButtons(bool? enabled = null)
		{
			if (enabled == null)
			{
				RunButtonsEnabled(null, null);
			}
			else
			{
				buttonRunAccelerated.IsEnabled = buttonRunConventional.IsEnabled = (bool)enabled;
			}
		}


        private void checkBoxBypassOpenClDetection_Click(object sender, RoutedEventArgs e)
        {
            // Checking the bypass resets both selectors to the scanner's default devices;
            // unchecking leaves the current selections unchanged.
            if(checkBoxBypassOpenClDetection.IsChecked.Value)
            { //bypassing OpenCL device detection selected
				openCLSelector11.SelectedItem = OpenCLDeviceScanner.Instance.DefaultOpenCL11Device;
				openCLSelector12.SelectedItem = OpenCLDeviceScanner.Instance.DefaultOpenCL12Device;
            }            
        }

        private void AdvancedSecondaryStoragePathChanged(object sender, SelectionChangedEventArgs e)
        {
            mainWindow.AdvancedSecondaryStoragePathChanged(sender, e);
        }

        private void buttonRunWithOpenCL_Click(object sender, RoutedEventArgs e)
        {
            mainWindow.runTuning(BenchmarkPlanner.BenchmarkComputeMode.Accelerated);
        }

        private void buttonRunConventional_Click(object sender, RoutedEventArgs e)
        {
            mainWindow.runTuning(BenchmarkPlanner.BenchmarkComputeMode.Conventional);
        }

        private void buttonTuningClear_Click(object sender, RoutedEventArgs e)
        {
            textBoxTuningLog.Text = Utils.GetString("tuning.emptyLog");
            logStarted = false;
        }

        private void buttonTuningWorkloadClear_Click(object sender, RoutedEventArgs e)
        {
            mainWindow.applicationWorkloadSelector.ClearCheckBoxes(workloads);
            RunButtonsEnabled(null, null);
        }
        
        public void resize(double width, double height)
        {
            LogContainer.Height = double.NaN;

            // The log area keeps 150 units of the given height for the rest of the tab, e.g. a
            // height of 700 gives a log height of 550.
            LogContainer.Height = height - 150;
        }


        private void comboBoxAdvancedSecondaryStoragePath_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            mainWindow.AdvancedSecondaryStoragePathChanged( sender, e);
        }

      
        #region Checkbox Getters
        /// <summary>
        /// Returns "auto" whenever the bypass box is unchecked; otherwise it returns the selected
        /// item's Key, or an empty string if nothing is selected. A null IsChecked falls through to
        /// the selection, as a checked box does.
        /// </summary>
        public string GetOpenCL11Selection()
        {
            if(checkBoxBypassOpenClDetection.IsChecked.HasValue)
            {
                if (!checkBoxBypassOpenClDetection.IsChecked.Value)
                    return "auto";
            }            

            if (openCLSelector11.SelectedItem != null)
            {
                OpenCLItem item = openCLSelector11.SelectedItem as OpenCLItem;
                return item.Key;
            }

            return "";
        }

        /// <summary>
        /// Follows the same rules as GetOpenCL11Selection, using the OpenCL 1.2 selector.
        /// </summary>
        public string GetOpenCL12Selection()
        {
            if (checkBoxBypassOpenClDetection.IsChecked.HasValue)
            {
                if (!checkBoxBypassOpenClDetection.IsChecked.Value)
                    return "auto";
            }

            if (openCLSelector12.SelectedItem != null)
            {
                OpenCLItem item = openCLSelector12.SelectedItem as OpenCLItem;
                return item.Key;
            }

            return "";
        }
        #endregion

    }
}
