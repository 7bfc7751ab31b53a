/*
 * Shows the progress of a benchmark run in a WPF window: the workload image and description, a
 * header, step bars for passes and sets, an OpenCL detection bar and, on battery runs, a
 * timer-driven battery readout. init must be called with the main window first, because the timer
 * and the main window reference that battery-mode checks use are created there. For each phase,
 * InitProgress lays out step columns and bar ranges, then SetTestDescriptions fills in the texts
 * and moves the bars through SetProgressValues. ShowMe starts or stops the battery timer, whose
 * tick writes into the same bars and now-running text, and Reset clears everything between runs.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;
using Minotec.BenchmarkUtility;
using Minotec.PCMark8.PCMarkEssence;

namespace Minotec.PCMark8.PCMark8Gui
{
    /// <summary>
    ///     Interaction logic for ProgressWindow.xaml
    /// </summary>
    public partial class ProgressWindow : Window
    {
        /// <summary>
        /// Formatted remaining battery time from the latest timer tick; blanked when the battery
        /// reports no positive estimate.
        /// </summary>
        private string batteryRemaining = "";
        /// <summary>
        /// Latest result passed to AddResult, shown under the waiting text by SetWaiting.
        /// </summary>
        private string lastResult = "";
        /// <summary>
        /// Device names from SetOpenCLDevices, listed once by SetWaiting; "Disabled" or "off" are
        /// replaced by the not-in-use text there.
        /// </summary>
        private string _openCLDevice1 = "";
        private string _openCLDevice2 = "";
        private MainWindow m_MainWindow;
        private DispatcherTimer m_DispatcherTimer;
        /// <summary>
        /// Null unless the window is shown in battery mode; read and replaced only while holding
        /// the lock on m_DispatcherTimer.
        /// </summary>
        private IBatteryStatus m_BatteryStatus;
        private bool m_OpenCLTest;
        /// <summary>
        /// Pass count of the OpenCL detection phase, subtracted from the total phase count in
        /// InitProgress so the step columns cover only benchmark phases.
        /// </summary>
        private int m_OpenCLPhaseCount;
        /// <summary>
        /// One-shot flag: set by SetOpenCLDevices and cleared by the first SetWaiting call that
        /// lists the devices.
        /// </summary>
        private bool showSelectedOpenCLDevices;

        public ProgressWindow()
        {
            this.InitializeComponent();
            // Both bars use a 0 to 100 range until InitProgress sets a range from the pass and set
            // counts.
            progressBar0.Maximum = 100;
            progressBar1.Maximum = 100;
            this.progressGrid.Visibility = Visibility.Hidden;
        }


        public void init(MainWindow window)
        {
            m_MainWindow = window;
            // Ticks every 5 seconds at background priority on the dispatcher of the thread calling
            // init, running UpdateBatteryDisplay.
            m_DispatcherTimer = new DispatcherTimer(
                new System.TimeSpan(0,0,5),DispatcherPriority.Background,UpdateBatteryDisplay,
                Dispatcher.CurrentDispatcher);
            // The constructor overload that takes a callback starts the timer, so it is stopped
            // here; ShowMe starts it only in battery mode.
            m_DispatcherTimer.Stop();
        }



        public void SetProgressText(string message)
        {
            textBlockProgressNowRunning.Text = message;
        }

        public void AddResult(string s)
        {
            lastResult = s;
        }

        public void SetWaiting()
        {
            description.Text = Utils.GetString("workload.waiting");
            // While a device listing is pending, the devices replace the last result for this one
            // call, and the next call shows the last result again.
            if (showSelectedOpenCLDevices)
            {
                var s = Utils.GetString("results.openCL.notInUse");
                if (_openCLDevice1 == "Disabled" || _openCLDevice1 == "off") _openCLDevice1 = s;
                if (_openCLDevice2 == "Disabled" || _openCLDevice2 == "off") _openCLDevice2 = s;

                if (_openCLDevice1 != "")
                    description.Text += Environment.NewLine + Utils.GetString("progress.selected.openCL1") + " " + _openCLDevice1;
                if (_openCLDevice2 != "")
                    description.Text += Environment.NewLine + Utils.GetString("progress.selected.openCL2") + " " + _openCLDevice2;

                showSelectedOpenCLDevices = false;
                return;
            }

            if (lastResult != "")
                description.Text += Environment.NewLine + Utils.GetString("progress.last.result") + " " + lastResult;
        }

        public void SetHeaderPhaseText(string message)
        {
            header.Text = Utils.GetString("progress.header.main") + ": " + message;
        }

        public void InitProgress(BenchmarkRunEventArgs args)
        {
            // The battery status line is made visible here even outside battery mode, but the
            // timer tick is what fills its text.
            progressGrid.Visibility = textBlockProgressBatteryStatus.Visibility = Visibility.Visible;

            if (args.CurrentPhase == BenchmarkRunEventArgs.Phase.OpenCLTest)
            {
                // OpenCL detection phase
                m_OpenCLPhaseCount = args.PhasePassCount;

                // The OpenCL bar is shown only when the detection phase has sets;
                // m_OpenCLPhaseCount is stored even when it has none.
                if (args.PhaseSetCount > 0)
                {
                    m_OpenCLTest = true;

                    // Make OpenCL progress bar visible
                    ShowOpenCLDetection(true);

                    // initiate OpenCL progress bar
                    progressBarOpenCl0.Minimum = progressBarOpenCl1.Minimum = 0;
                    // Range is passes times sets, e.g. 2 passes of 3 sets gives 0 to 6, matching
                    // the passSteps count in SetProgressValues.
                    progressBarOpenCl0.Maximum = progressBarOpenCl1.Maximum = args.PhasePassCount * args.PhaseSetCount;
                }
            }
            else if (m_OpenCLTest)
            {
                // Fill OpenCL test progress bar
                progressBarOpenCl0.Value = progressBarOpenCl1.Value = progressBarOpenCl1.Maximum;
            }

            // total = actual benchmark phases (negate OpenCL phase, if it was run)
            int total = args.TotalPhaseCount - m_OpenCLPhaseCount;

            phaseSteps.Children.Clear();
            phaseLabels.Children.Clear();
            // Example: TotalPhaseCount 4 with a 1-pass OpenCL phase gives 3 columns, 2 step
            // borders and labels "pass 1" to "pass 3"; a total of 1 adds no borders and no labels.
            phaseSteps.Columns = total;
            phaseLabels.Columns = total;

            string pass_txt = Utils.GetString("progress.pass");

            for (int i = 0; i < total; i++)
            {
                if (i < total - 1)
                {
                    Border progressStep = new Border();
                    progressStep.Style = Utils.GetStyle("FMProgressBarStep");

                    phaseSteps.Children.Add(progressStep);
                }

                if (total > 1)
                {
                    TextBlock progressLabel = new TextBlock();
                    progressLabel.Style = Utils.GetStyle("FMTextBlock");
                    progressLabel.HorizontalAlignment = HorizontalAlignment.Center;
                    progressLabel.Text = pass_txt + " " + (i + 1);
                    phaseLabels.Children.Add(progressLabel);
                }
            }

            progressBar0.Minimum = progressBar1.Minimum = 0;
            int total_steps = args.PhasePassCount * args.PhaseSetCount;
            // A product of zero, as with an unknown pass count, keeps the default range of 100 so
            // the bars are never given a zero maximum.
            progressBar0.Maximum = progressBar1.Maximum = total_steps == 0 ? 100 : total_steps;
        }

        /// <summary>
        /// If show true, show detection progressbars
        /// </summary>
        /// <param name="show"></param>
        private void ShowOpenCLDetection(bool show)
        {
            openCLGrid.Visibility = show ? Visibility.Visible : Visibility.Collapsed;
            // When hidden, the column keeps a 5-pixel width instead of vanishing.
            openCLColumn.Width = show ? new GridLength(210, GridUnitType.Pixel) : new GridLength(5, GridUnitType.Pixel);
        }

        /// <summary>
        /// Lighter update: sets the image, the description and the bars, but leaves the header and
        /// the now-running text as they are.
        /// </summary>
        public void SetTestDescriptions(BenchmarkRunEventArgs args)
        {
            IWorkloadSetType set = WorkloadSetTypeUtil.GetByName(args.SetName);
            img.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("/PCMark8;component/Styles/Images/workloadimages/" + set.UiImage, UriKind.RelativeOrAbsolute));
            updateDescriptionText(set.Name);

            SetProgressValues(args);
        }

        public void SetOpenCLDevices(string device1, string device2)
        {
            _openCLDevice1 = device1;
            _openCLDevice2 = device2;
            showSelectedOpenCLDevices = true;
        }

        private void updateDescriptionText(string name)
        {
            // Set description text
            string workloadDescrTxt = Utils.GetString("workload." + name);

            // A returned string equal to the key itself is treated as a missing resource, so the
            // key is logged and never shown to the user.
            if(workloadDescrTxt=="workload." + name)
            {
                Utils.log("WorkoadSetType with no text resourse found, name: " + name);
                description.Text = "";
                return;
            }

            description.Text = (workloadDescrTxt);
        }

        /// <summary>
        /// Full per-step update: header as "main: test type, set name" (type left out when the
        /// planner gives none), start time, step text and bars.
        /// </summary>
        public void SetTestDescriptions(BenchmarkRunEventArgs args, BenchmarkPlanner planner,string startTime)
        {
            IWorkloadSetType set = WorkloadSetTypeUtil.GetByName(args.SetName);
            img.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("/PCMark8;component/Styles/Images/workloadimages/" + set.UiImage, UriKind.RelativeOrAbsolute));

            updateDescriptionText(set.Name);

            var testType = planner.GetBenchmarkTestType();

            string curr = Utils.GetString("progress.header.main") + ": ";
            if (testType != null)
                curr += testType.UiName + ", ";

            header.Text=(curr+set.UiName);

            runInfo.Text = Utils.GetString("progress.start.time") + ": " + startTime;

            string text;
            // The OpenCL phase shows only the set index and count; otherwise a known pass count
            // selects the format with four arguments, and an unknown one (zero or less) selects
            // the format without the pass count.
            if (args.CurrentPhase == BenchmarkRunEventArgs.Phase.OpenCLTest)
                text = Utils.GetString("progress.pass.openCL") + ": " + args.PhaseSetIndex.ToString() + "/" + args.PhaseSetCount.ToString();
            else if (args.PhasePassCount > 0)
                text = string.Format(Utils.GetString("progress.nowRunning.testKnownPassCount"), args.PhaseSetIndex,
                                     args.PhaseSetCount, args.PhasePassIndex, args.PhasePassCount);
            else
                text = string.Format(Utils.GetString("progress.nowRunning.testUnknownPassCount"), args.PhaseSetIndex,
                                     args.PhaseSetCount, args.PhasePassIndex);

            if (args.OpenCLDevice != "")
            {
                text += Environment.NewLine + Utils.GetString("progress.detecting.openCL") + " " +
                        OpenCLDeviceScanner.Instance.FindDeviceDisplayName(args.OpenCLDevice); 
            }

            // In battery mode the now-running text is left to the timer tick, which writes the
            // battery remaining time there instead of run-time estimates.
            if (!m_MainWindow.BatteryMode())
            {
                text += Environment.NewLine + Utils.GetString("progress.time.estimate") + " " + set.UiRunTimeEstimate +
                        " " + Utils.GetString("progress.time.unit") + ".";

                var totalEstimate = planner.GetBenchmarkTestTimeEstimate();
                if (totalEstimate != "")
                    text += Environment.NewLine + Utils.GetString("progress.time.estimate.total") + " " + totalEstimate;

                textBlockProgressNowRunning.Text = text;
            }

            // Grid Visible when passcount or setcount is > 1
            if (args.TotalSetCount > 1 || args.PhasePassCount > 1)
            {
                progressGrid.Visibility = Visibility.Visible;
                SetProgressValues(args);
            }
            else
                progressGrid.Visibility = Visibility.Hidden;
        }

        private void SetProgressValues(BenchmarkRunEventArgs args)
        {
            // Battery mode outside the OpenCL phase, do not display progress
            if (m_MainWindow.BatteryMode() &&
                args.CurrentPhase != BenchmarkRunEventArgs.Phase.OpenCLTest)
                {
                return;
            }
            // Step count across passes: pass 2 at set 1 of 3 gives (2-1)*3+1 = 4.
            double passSteps = ((args.PhasePassIndex-1) * args.PhaseSetCount) + args.PhaseSetIndex;

            if (args.CurrentPhase == BenchmarkRunEventArgs.Phase.OpenCLTest)
            {
                // The first bar shows finished steps (3 in that example) and the second the step
                // now running (4); the first is clamped at 0.
                progressBarOpenCl0.Value = (passSteps - 1) < 0 ? 0 : passSteps - 1;
                progressBarOpenCl1.Value = passSteps;
            }
            else if (args.CurrentPhase == BenchmarkRunEventArgs.Phase.MainTest)
            {
                progressBar0.Value = (passSteps - 1) < 0 ? 0 : passSteps - 1;
                progressBar1.Value = passSteps;
            }
        }

        public void Reset()
        {
            // Clearing the OpenCL state here keeps the next run's InitProgress from subtracting a
            // stale phase count or filling a bar that was never shown.
            m_OpenCLTest = false;
            m_OpenCLPhaseCount = 0;

            ShowOpenCLDetection(false);

            progressBarOpenCl0.Value = progressBarOpenCl1.Value = progressBar0.Value = progressBar1.Value = 0;
            phaseSteps.Children.Clear();
            phaseLabels.Children.Clear();
            img.Source = null;
            batteryRemaining = _openCLDevice1 = _openCLDevice2 = lastResult = "";

            header.Text = textBlockProgressNowRunning.Text = description.Text = textBlockProgressBatteryStatus.Text = "";
            textBlockProgressBatteryStatus.Visibility = progressGrid.Visibility = Visibility.Hidden;
        }

        /**
         * shown = true to show the window, false to hide it
         * simulate battery mode = true to run a battery simulation
         **/
        public void ShowMe(bool shown, bool simulateBattery)
        {
            // Cancel is only enabled while the window is visible.
            buttonProgressCancel.IsEnabled = shown;

            if (shown)
            {
                if (m_MainWindow.BatteryMode())
                {
                    // The status object is swapped under the same lock the timer tick takes, so a
                    // tick sees either the old object or the new one.
                    lock (m_DispatcherTimer)
                    {
                        if (simulateBattery)
                            m_BatteryStatus = new SimulatedBatteryStatus(100, 5);
                        else
                            m_BatteryStatus = new BatteryStatus();
                    }
                    m_DispatcherTimer.Start();
                }

                this.Show();
            }
            else
            {
                this.Hide();
                // The timer is stopped before the status is cleared, and the tick checks for null
                // as well, so a late tick only skips its update.
                m_DispatcherTimer.Stop();
                lock (m_DispatcherTimer)
                {
                    m_BatteryStatus = null;
                }
            }
        }


        private void ProgressWindow_Loaded(object sender, RoutedEventArgs e)
        {
            Rect workArea = SystemParameters.WorkArea;
            // Centres the window horizontally across the work-area width and puts its bottom edge
            // on the bottom of the work area.
            this.Left = (workArea.Width - this.Width) / 2;
            this.Top = workArea.Bottom - this.Height;
        }

        private void UpdateBatteryDisplay(object sender, EventArgs e)
        {
            lock (m_DispatcherTimer)
            {
                string text = "";
                // A missing or unreadable status leaves the previous battery display as it was.
                if (m_BatteryStatus != null && m_BatteryStatus.Readable)
                {
                    m_BatteryStatus.Update();
                    text = m_BatteryStatus.EstimatedIntChargeRemaining.ToString() + "%";

                    if (m_BatteryStatus.EstimatedMinutesRemaining > 0)
                    {
                        batteryRemaining = Utils.formatTime(m_BatteryStatus.EstimatedMinutesRemaining);
                        text += ", " + batteryRemaining + " remaining";

                        // Show battery remaining
                        textBlockProgressNowRunning.Text = Utils.GetString("progress.time.estimate.total") + " " + batteryRemaining;
                    }
                    else
                        textBlockProgressNowRunning.Text =  batteryRemaining = "";

                    // Discharging decides which of the two power-state phrases follows the charge
                    // and time values.
                    text += m_BatteryStatus.Discharging ? ", discharging" : ", plugged on AC power";


                    // Map the charge onto the progress bar: 100% charge gives a fifth of the bar, 20% charge fills it
                    double percentage = (1.0 - 0.01 * (m_BatteryStatus.EstimatedIntChargeRemaining - 20)) *
                                        progressBar1.Maximum;

                    // Example with the default maximum of 100: 60% charge gives (1 - 0.4) * 100 =
                    // 60, so both bars fill as the charge drops.
                    progressBar0.Value = progressBar1.Value = percentage;

                    textBlockProgressBatteryStatus.Text = Utils.GetString("progress.header.batteryStatus") + " " + text;
                    textBlockProgressBatteryStatus.Visibility = (text == "" ? Visibility.Hidden : Visibility.Visible);
                }
            }
        }

        private void ButtonCancel_Click(object sender, RoutedEventArgs e)
        {
            // Cancelling is handed to the main window; this window does not change its own state
            // here.
            m_MainWindow.cancelBenchmarkByUser();
        }
    }
}
