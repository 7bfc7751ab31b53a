/*
 * Developer tab that lets the user pick workload sets or a custom suite, storage options, hook
 * commands and numeric run limits, and then start a developer-mode run. init binds the OpenCL
 * selectors and workload checkbox lists through the host MainWindow's applicationWorkloadSelector.
 * Checkbox clicks and custom-path edits route through RunButtonsEnabled to re-check whether the
 * run buttons may be enabled. UpdateRunSettings later copies the control values into a
 * BenchmarkPlanner. Every handler that touches mainWindow needs init to have run first.
 */
using System;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using Minotec.PCMark8.PCMarkEssence;
using static Minotec.PCMark8.PCMarkEssence.BenchmarkPlanner;
using Minotec.BenchmarkUtility;
using Microsoft.Win32;

namespace Minotec.PCMark8.PCMark8Gui {
  /// <summary>
  /// Interaction logic for DeveloperTab.xaml
  /// </summary>
  public partial class DeveloperTab : System.Windows.Controls.UserControl {

    /// <summary>
    /// Assigned only in init, from the window hosting this control, not from init's argument.
    /// </summary>
    private MainWindow mainWindow;  // reference to mainwindow

    public DeveloperTab() {
      InitializeComponent();
    }

    public void init(MainWindow window) {
      // The control must already sit inside a MainWindow when init runs; otherwise the as-cast
      // yields null and the calls below throw.
      mainWindow = Window.GetWindow(this) as MainWindow;

      // Both OpenCL selectors are filled by the shared workload selector, each under its own
      // developer-specific key.
      mainWindow.applicationWorkloadSelector.setOpenCL11Combobox(openCLSelector11, true, "OpenCL11DeviceDev");
      mainWindow.applicationWorkloadSelector.setOpenCL12Combobox(openCLSelector12, true, "OpenCL12DeviceDev");
      // Passing RunButtonsEnabled as the handler makes each workload checkbox built here re-check
      // the run buttons when toggled.
      mainWindow.applicationWorkloadSelector.CreateWorkloadLists(workloads, this.RunButtonsEnabled, expStack0, expStack1, true, null);  // this defines workload sets
      mainWindow.applicationWorkloadSelector.EnableApplicationCheckBoxes(workloads);
      // A null sender tells RunButtonsEnabled that no particular checkbox triggered the check,
      // giving the initial button state.
      this.RunButtonsEnabled(null, null);
      mainWindow.applicationWorkloadSelector.ValidateWorkloadRequirement(workloads);

      // Battery drain mode is offered only when the main window reports a readable battery;
      // otherwise a tooltip explains why it is disabled.
      radioButtonDeveloperBatteryDrainMode.IsEnabled = mainWindow.BatteryReadable;
      radioButtonDeveloperBatteryDrainMode.ToolTip = radioButtonDeveloperBatteryDrainMode.IsEnabled ? null : Utils.GetString("tooltip.no.battery");
    }

    /// <summary>
    /// Any non-null sender is cast to CheckBox, so a sender of another type throws; the decision
    /// itself is delegated to the shared selector with both run buttons.
    /// </summary>
    public void RunButtonsEnabled(object sender, RoutedEventArgs e) {
      System.Windows.Controls.CheckBox cb = null;
      if (sender != null) {
        cb = (System.Windows.Controls.CheckBox)sender;
      }
      mainWindow.applicationWorkloadSelector.RunButtonsEnabled(workloads, buttonRunConventional, buttonRunAccelerated, cb);
    }

    private void checkBoxDeveloperCustomSuite_Click(object sender, RoutedEventArgs e) {
      this.RunButtonsEnabled(sender, e);
    }

    private void textBoxDeveloperCustomSuite_TextChanged(object sender, TextChangedEventArgs e) {
      // The custom test checkbox follows whether a path is typed: empty text unchecks it.
      checkBoxDeveloperCustomTest.IsChecked = textBoxDeveloperCustomTestPath.Text != "";
      // The guard skips the button re-check while the control is still initializing and before
      // init has set mainWindow.
      if (this.IsInitialized) {
        this.RunButtonsEnabled(checkBoxDeveloperCustomTest, null);
      }
    }

    private void comboBoxDeveloperStorageTech_SelectionChanged(object sender, SelectionChangedEventArgs e) {
      // Choosing the DiskTarget storage tech overwrites the path with a physical-drive path and
      // disables folder browsing. Any other choice re-enables browsing but leaves the current text
      // unchanged.
      if ("DiskTarget" == (string)((System.Windows.Controls.ComboBoxItem)this.comboBoxDeveloperStorageTech.SelectedItem).Tag) {
        textBoxDeveloperStoragePath.Text = "\\\\.\\PhysicalDriveX";
        buttonDeveloperBrowseSecondaryStoragePath.IsEnabled = false;
      } else {
        buttonDeveloperBrowseSecondaryStoragePath.IsEnabled = true;
      }
    }

    /// <summary>
    /// Each browse handler follows this pattern: start the dialog at the current text, and write
    /// the chosen file back only when ShowDialog returns true, so cancelling keeps the old value.
    /// </summary>
    private void buttonDeveloperBrowsePreWorkCommandBinary_Click(object sender, RoutedEventArgs e) {
      OpenFileDialog dlg = new OpenFileDialog();
      dlg.Title = Utils.GetString("developer.browserTitle.preWorkCommand"); ;
      dlg.Filter = Utils.GetString("browserFilter.application"); ;
      dlg.FileName = textBoxDeveloperPreWorkCommandBinary.Text;

      if (dlg.ShowDialog().Value) {
        textBoxDeveloperPreWorkCommandBinary.Text = dlg.FileName;
      }
    }

    private void buttonDeveloperBrowsePostWorkCommandBinary_Click(object sender, RoutedEventArgs e) {
      OpenFileDialog dlg = new OpenFileDialog();
      dlg.Title = Utils.GetString("developer.browserTitle.postWorkCommand"); ;
      dlg.Filter = Utils.GetString("browserFilter.application"); ;
      dlg.FileName = textBoxDeveloperPostWorkCommandBinary.Text;

      if (dlg.ShowDialog().Value) {
        textBoxDeveloperPostWorkCommandBinary.Text = dlg.FileName;
      }
    }

    private void buttonDeveloperBrowseWorkloadWrapperBinary_Click(object sender, RoutedEventArgs e) {
      OpenFileDialog dlg = new OpenFileDialog();
      dlg.Title = Utils.GetString("developer.browserTitle.wrapper"); ;
      dlg.Filter = Utils.GetString("browserFilter.application"); ;
      dlg.FileName = textBoxDeveloperWorkloadWrapperBinary.Text;

      if (dlg.ShowDialog().Value) {
        textBoxDeveloperWorkloadWrapperBinary.Text = dlg.FileName;
      }
    }

    /// <summary>
    /// Uses the custom-suite XML filter, and the write-back fires TextChanged, which checks the
    /// custom test checkbox.
    /// </summary>
    private void buttonDeveloperBrowseCustomSuite_Click(object sender, RoutedEventArgs e) {
      OpenFileDialog dlg = new OpenFileDialog();
      dlg.Title = Utils.GetString("developer.browserTitle.customSuite"); ;
      dlg.Filter = Utils.GetString("browserFilter.customSuiteXml"); ;
      dlg.FileName = textBoxDeveloperCustomTestPath.Text;

      if (dlg.ShowDialog().Value) {
        textBoxDeveloperCustomTestPath.Text = dlg.FileName;
      }
    }

    private void buttonDeveloperBrowsePreBenchmarkCommandBinary_Click(object sender, RoutedEventArgs e) {
      OpenFileDialog dlg = new OpenFileDialog();
      dlg.Title = Utils.GetString("developer.browserTitle.preBenchmarkCommand"); ;
      dlg.Filter = Utils.GetString("browserFilter.application"); ;
      dlg.FileName = textBoxDeveloperPreBenchmarkCommandBinary.Text;

      if (dlg.ShowDialog().Value) {
        textBoxDeveloperPreBenchmarkCommandBinary.Text = dlg.FileName;
      }
    }

    private void buttonDeveloperBrowsePostBenchmarkCommandBinary_Click(object sender, RoutedEventArgs e) {
      OpenFileDialog dlg = new OpenFileDialog();
      dlg.Title = Utils.GetString("developer.browserTitle.postBenchmarkCommand"); ;
      dlg.Filter = Utils.GetString("browserFilter.application"); ;
      dlg.FileName = textBoxDeveloperPostBenchmarkCommandBinary.Text;

      if (dlg.ShowDialog().Value) {
        textBoxDeveloperPostBenchmarkCommandBinary.Text = dlg.FileName;
      }
    }

    private void buttonDeveloperBrowsePrePassCommandBinary_Click(object sender, RoutedEventArgs e) {
      OpenFileDialog dlg = new OpenFileDialog();
      dlg.Title = Utils.GetString("developer.browserTitle.prePassCommand"); ;
      dlg.Filter = Utils.GetString("browserFilter.application"); ;
      dlg.FileName = textBoxDeveloperPrePassCommandBinary.Text;

      if (dlg.ShowDialog().Value) {
        textBoxDeveloperPrePassCommandBinary.Text = dlg.FileName;
      }
    }

    private void buttonDeveloperBrowsePreInitCommandBinary_Click(object sender, RoutedEventArgs e) {
      OpenFileDialog dlg = new OpenFileDialog();
      dlg.Title = Utils.GetString("developer.browserTitle.preInitCommand"); ;
      dlg.Filter = Utils.GetString("browserFilter.application"); ;
      dlg.FileName = textBoxDeveloperPreInitCommandBinary.Text;

      if (dlg.ShowDialog().Value) {
        textBoxDeveloperPreInitCommandBinary.Text = dlg.FileName;
      }
    }

    /// <summary>
    /// The folder is picked by Utils.BrowseFolder, which receives the storage path text box itself.
    /// </summary>
    private void buttonDeveloperBrowseSecondaryStoragePath_Click(object sender, RoutedEventArgs e) {
      Utils.BrowseFolder(textBoxDeveloperStoragePath);
    }

    private void buttonRunWithOpenCL_Click(object sender, RoutedEventArgs e) {
      // The accelerated button runs in Accelerated compute mode, and the conventional one runs without
      // OpenCL.
      mainWindow.runBenchmark(Utils.UIMODE_DEVELOPER, BenchmarkComputeMode.Accelerated, true);
    }

    /// <summary>
    /// Same developer UI mode and flag as the accelerated button; only the compute mode differs.
    /// </summary>
    private void buttonRunConventional_Click(object sender, RoutedEventArgs e) {
      mainWindow.runBenchmark(Utils.UIMODE_DEVELOPER, BenchmarkComputeMode.Conventional, true);
    }

    /// <summary>
    /// Shared TextChanged handler for the numeric fields, delegating to Utils.
    /// </summary>
    private void ensureTextBoxIntegerOnly(object sender, TextChangedEventArgs e) {
      Utils.ensureTextBoxIntegerOnly(sender, e);
    }

    /// <summary>
    /// Settings are applied in a fixed order, and any rejection shows a message box and returns at
    /// once. Values assigned before that point stay on the planner, while later ones, including
    /// Platform, WindowLock and RunMode, are left untouched.
    /// </summary>
    public void UpdateRunSettings(BenchmarkPlanner m_Planner) {

      //workloadsets
      if ((bool)checkBoxDeveloperCustomTest.IsChecked) {
        try {
          m_Planner.AddCustomSuite(textBoxDeveloperCustomTestPath.Text);
        } catch (Exception) {
          System.Windows.MessageBox.Show(Utils.GetString("developer.error.customSuite.message"), Utils.GetString("developer.error.customSuite.title"));
          return;
        }
      } else {
        this.EnableSets(expStack0, m_Planner);
        this.EnableSets(expStack1, m_Planner);
      }

      m_Planner.StoragePath = textBoxDeveloperStoragePath.Text;
      m_Planner.EnableDump = (bool)checkBoxDeveloperEnableDump.IsChecked;
      m_Planner.LeaveTempFiles = (bool)checkBoxDeveloperLeaveTempFiles.IsChecked;
      m_Planner.EnableStorageMarker = (bool)checkBoxDeveloperEnableStorageMarker.IsChecked;
      m_Planner.StorageRandomData = (bool)checkBoxDeveloperStorageRandomData.IsChecked;
      // The storage tech is the selected item's Tag string, the same value the selection handler
      // compares with DiskTarget.
      m_Planner.StorageTech = (string)((System.Windows.Controls.ComboBoxItem)this.comboBoxDeveloperStorageTech.SelectedItem).Tag;
      m_Planner.PreWorkCommandBinary = textBoxDeveloperPreWorkCommandBinary.Text;
      m_Planner.PreWorkCommandArguments = textBoxDeveloperPreWorkCommandArguments.Text;
      m_Planner.PostWorkCommandBinary = textBoxDeveloperPostWorkCommandBinary.Text;
      m_Planner.PostWorkCommandArguments = textBoxDeveloperPostWorkCommandArguments.Text;
      m_Planner.WorkloadWrapperBinary = textBoxDeveloperWorkloadWrapperBinary.Text;
      m_Planner.WorkloadWrapperArguments = textBoxDeveloperWorkloadWrapperArguments.Text;
      m_Planner.PreBenchmarkCommandBinary = textBoxDeveloperPreBenchmarkCommandBinary.Text;
      m_Planner.PreBenchmarkCommandArguments = textBoxDeveloperPreBenchmarkCommandArguments.Text;
      m_Planner.PostBenchmarkCommandBinary = textBoxDeveloperPostBenchmarkCommandBinary.Text;
      m_Planner.PostBenchmarkCommandArguments = textBoxDeveloperPostBenchmarkCommandArguments.Text;
      m_Planner.PrePassCommandBinary = textBoxDeveloperPrePassCommandBinary.Text;
      m_Planner.PrePassCommandArguments = textBoxDeveloperPrePassCommandArguments.Text;
      m_Planner.PreInitCommandBinary = textBoxDeveloperPreInitCommandBinary.Text;
      m_Planner.PreInitCommandArguments = textBoxDeveloperPreInitCommandArguments.Text;

      // Repeat and loop counts must be at least 1, so "0", "-2" or "abc" are rejected. Parse
      // cannot fail once checkInt has passed.
      if (checkInt(textBoxDeveloperRepeatCount, 1)) {
        m_Planner.RepeatCount = Int32.Parse(textBoxDeveloperRepeatCount.Text);
      } else {
        System.Windows.MessageBox.Show(Utils.GetString("developer.error.repeatCount.message"), Utils.GetString("developer.error.repeatCount.title"));
        return;
      }

      if (checkInt(textBoxDeveloperLoopCount, 1)) {
        // Unlike the other values, the loop count goes to the main window rather than the planner.
        mainWindow.SetLoopCount(Int32.Parse(textBoxDeveloperLoopCount.Text));
      } else {
        System.Windows.MessageBox.Show(Utils.GetString("developer.error.loopCount.message"), Utils.GetString("developer.error.loopCount.title"));
        return;
      }

      // The long-valued fields accept 0 upward, so "0" passes and "-1" is rejected.
      if (checkLong(textBoxDeveloperDebugSleep, 0)) {
        m_Planner.DebugSleep = Int64.Parse(textBoxDeveloperDebugSleep.Text);
      } else {
        System.Windows.MessageBox.Show(Utils.GetString("developer.error.debugSleep.message"), Utils.GetString("developer.error.debugSleep.title"));
        return;
      }

      if (checkLong(textBoxDeveloperStorageIdleCompression, 0)) {
        m_Planner.StorageIdleCompression = Int64.Parse(textBoxDeveloperStorageIdleCompression.Text);
      } else {
        System.Windows.MessageBox.Show(Utils.GetString("developer.error.idleCompression.message"), Utils.GetString("developer.error.idleCompression.title"));
        return;
      }

      if (checkLong(textBoxDeveloperRuntime, 0)) {
        m_Planner.RunTime = Int64.Parse(textBoxDeveloperRuntime.Text);
      } else {
        System.Windows.MessageBox.Show(Utils.GetString("developer.error.runTime.message"), Utils.GetString("developer.error.runTime.title"));
        return;
      }

      m_Planner.Platform = (string)((System.Windows.Controls.ComboBoxItem)this.comboBoxDeveloperPlatform.SelectedItem).Tag;
      m_Planner.WindowLock = (bool)checkBoxDeveloperWindowLock.IsChecked;
      // Battery-life mode is chosen whenever the benchmark radio button is not checked.
      m_Planner.RunMode = (bool)radioButtonDeveloperBenchmarkMode.IsChecked ? BenchmarkRunMode.Benchmark : BenchmarkRunMode.BatteryLife;
    }

    /// <summary>
    /// int.TryParse uses the default integer style, so surrounding spaces and a sign are allowed.
    /// "2147483648" overflows and fails, as does any value below minValue.
    /// </summary>
    private bool checkInt(TextBox textBox, int minValue) {
      int testValue;
      return int.TryParse(textBox.Text, out testValue) && testValue >= minValue;
    }

    /// <summary>
    /// Same check over the long range, so very large durations pass until they exceed
    /// Int64.MaxValue.
    /// </summary>
    private bool checkLong(TextBox textBox, long minValue) {
      long testValue;
      return long.TryParse(textBox.Text, out testValue) && testValue >= minValue;
    }

    /// <summary>
    /// Only Expander children are read, and each one's Content must be a StackPanel of checkboxes,
    /// or the cast throws. The planner's EnableSets is called once per expander with that panel's
    /// ticked sets.
    /// </summary>
    private void EnableSets(StackPanel stack, BenchmarkPlanner m_Planner) {
      //found expander inside?
      foreach (System.Object o in stack.Children) {
        if (o is System.Windows.Controls.Expander) {
          System.Windows.Controls.Expander exp = (System.Windows.Controls.Expander)o;
          System.Windows.Controls.StackPanel containsCheckBoxes = (System.Windows.Controls.StackPanel)exp.Content;
          m_Planner.EnableSets(Utils.GetEnabledSets(containsCheckBoxes));
        }
      }
    }

  }
}
