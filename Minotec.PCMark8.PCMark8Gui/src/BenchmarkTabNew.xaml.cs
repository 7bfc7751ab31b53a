/*
 * A WPF tab for choosing and starting benchmark suites: consumer, prosumer, productivity, storage
 * and applications. The host must place the control in its MainWindow and call init before
 * InitEdition, because both read and drive that window. Five selection buttons pick one suite
 * panel; the choice is tracked by the five public flags and by _active, and it is shown through
 * Artefact animations of borders, titles, arrows, images and masked detail panels. Run buttons
 * pass a UI mode and a compute mode to MainWindow.runBenchmark. Changes to the edition, to
 * Settings and to the workload check boxes recompute which controls are enabled, visible and
 * labelled.
 */
#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using Artefact.Animation;
using Minotec.BenchmarkUtility;
using Minotec.PCMark8.PCMark8Gui.Properties;
using Minotec.PCMark8.PCMarkEssence;
using LicenseManager = Minotec.PCMark8.PCMarkEssence.LicenseManager;
using static Minotec.PCMark8.PCMarkEssence.BenchmarkPlanner;

#endregion

namespace Minotec.PCMark8.PCMark8Gui
{
    public partial class BenchmarkTabNew : UserControl
    {
        /// <summary>
        /// Taken from the hosting window in init. Every forwarding handler and InitEdition go
        /// through it, so none of them may run before init.
        /// </summary>
        private MainWindow mainWindow;

        /// <summary>
        /// Shared selection state. After FeatureButton_Click at most one flag is true.
        /// getRunModeSelection and getSelectedPanel read them in a fixed priority order, and all
        /// false falls back to the consumer panel.
        /// </summary>
        public bool consumerSelected, prosumerSelected, productivitySelected, storageSelected, applicationsSelected;

        public BenchmarkTabNew()
        {
            InitializeComponent();
            // Starts with nothing selected and every detail panel hidden; initializePanelFader,
            // called from init, later selects consumer and fades its panel in.
            consumerSelected =
                prosumerSelected =
                    productivitySelected =
                        storageSelected = applicationsSelected = false;
            selectedConsumer.Visibility =
                selectedProsumer.Visibility =
                    selectedProductivity.Visibility =
                        selectedStorage.Visibility = selectedApplication.Visibility = Visibility.Hidden;
        }

        public void init(MainWindow window)
        {
            // Window.GetWindow needs the control to already sit in a window, so init must run
            // after the control has been attached to MainWindow.
            mainWindow = Window.GetWindow(this) as MainWindow;
            // The workload check boxes are generated here, before addSelectionListeners, because
            // that method only hooks the boxes that already exist in stackPanelWorkloads.
            mainWindow.applicationWorkloadSelector.CreateApplicationWorkloadLists(stackPanelWorkloads, null, "FMCheckBox_Developer");
            mainWindow.FillDriveList(comboBoxAdvancedStoragePath, Settings.Default.AdvancedSecondaryStoragePath);

            // Called with null arguments to sync the workload check boxes and the Adobe label with
            // the radio buttons and settings as they stand.
            checkBoxAdvancedSuiteSelection_Click(null, null);

            addSelectionListeners();
            initializePanelFader();
            // The string arguments name the Settings properties that the OpenCL device combo boxes
            // are bound to.
            mainWindow.applicationWorkloadSelector.setOpenCL11Combobox(openCLConsumer11,true, "OpenCL11Device");
            mainWindow.applicationWorkloadSelector.setOpenCL11Combobox(openCLProsumer11,true, "OpenCL11Device");
            mainWindow.applicationWorkloadSelector.setOpenCL12Combobox(openCLProsumer12,true, "OpenCL12Device");

            // Only Checked is hooked. In each normal/battery radio pair, checking one button
            // unchecks the other, so the Checked events of both buttons together cover every
            // switch.
            consumerNormalMode.Checked += ToggleCalibrationButtons;
            consumerBatteryMode.Checked += ToggleCalibrationButtons;
            prosumerNormalMode.Checked += ToggleCalibrationButtons;
            prosumerBatteryMode.Checked += ToggleCalibrationButtons;
            productivityNormalMode.Checked += ToggleCalibrationButtons;
            productivityBatteryMode.Checked += ToggleCalibrationButtons;
            applicationNormalMode.Checked += ToggleCalibrationButtons;
            applicationBatteryMode.Checked += ToggleCalibrationButtons;
            // Runs once so the calibration buttons match the radio buttons' initial state.
            ToggleCalibrationButtons(null, null);

            // From here on, any settings change re-runs the suite selection logic (see
            // SettingsPropertyChanged).
            Settings.Default.PropertyChanged += SettingsPropertyChanged;

            productivityVersionSelector.select.SelectionChanged += SetWorkRunOptions;
            SetWorkRunOptions(null, null);
        }

        private void SettingsPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Only the compatibility mode flag affects the Work 2.0 options. Every other property
            // still re-runs the application suite selection below.
            if (e.PropertyName == "EnableWorkloadCompatabilityMode")
            {
                SetWorkRunOptions(null, null);
            }
            checkBoxAdvancedSuiteSelection_Click(null, null);
        }

        /// <summary>
        /// Chooses between the Work 2.0 run options and the single conventional run button; exactly
        /// one of the two is visible. With compatibility mode off, 2.0 is assumed. With it on, the
        /// saved Work selection is searched for "2.0": a selection containing "2.0" shows
        /// workVersion2 and collapses the conventional button, and any other selection does the
        /// reverse.
        /// </summary>
        private void SetWorkRunOptions(object sender, SelectionChangedEventArgs e)
        {
            var show2 = false;
            if (!Settings.Default.EnableWorkloadCompatabilityMode)
            {
                show2 = true;
            }
            else
            {
                show2 = Settings.Default.WorkloadCompatabilityModeSelectionWork.IndexOf("2.0") > -1;
            }
            workVersion2.Visibility = show2 ? Visibility.Visible : Visibility.Collapsed;
            buttonProductivityRunConventional.Visibility = show2 ? Visibility.Collapsed : Visibility.Visible;
        }

        /// <summary>
        /// True when at least one generated workload check box is enabled, meaning the edition and
        /// suite rules left something the user can pick.
        /// </summary>
        private bool ApplicationSelectionPossible()
        {
            foreach (var o in stackPanelWorkloads.Children)
            {
                if (o is CheckBox)
                {
                    if ((o as CheckBox).IsEnabled)
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Every workload check box re-evaluates the applications run button when it is clicked.
        /// </summary>
        private bool addSelectionListeners()
        {
            foreach (var o in stackPanelWorkloads.Children)
            {
                if (o is CheckBox)
                {
                    var box = o as CheckBox;
                    box.Click += checkIfRunPossible;
                }
            }
            return false;
        }

        /// <summary>
        /// Called with no arguments from code after the enabled or visible state of the boxes
        /// changes; the defaults let it also serve as a Click handler.
        /// </summary>
        private void checkIfRunPossible(object sender = null, RoutedEventArgs e = null)
        {
            // A run needs a box that is both present in an enabled state somewhere and checked
            // somewhere. The two scans are independent, so a checked box that is also disabled
            // still counts for RunPossible.
            var possible = ApplicationSelectionPossible() && RunPossible();
            buttonApplicationRun1.IsEnabled = possible;
            // The hint is hidden when a run is possible or when the upgrade prompt is visible, so
            // the Basic edition shows only the upgrade prompt.
            runPossibleText.Visibility = (possible || upgradeApplication.Visibility == Visibility.Visible)
                ? Visibility.Collapsed
                : Visibility.Visible;
        }

        /// <summary>
        /// True when any workload check box is checked. IsChecked.Value requires the box not to be
        /// in the indeterminate (null) state.
        /// </summary>
        private bool RunPossible()
        {
            foreach (var o in stackPanelWorkloads.Children)
            {
                if (o is CheckBox)
                {
                    if ((o as CheckBox).IsChecked.Value)
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Normal mode maps to Benchmark and battery mode to BatteryLife. Storage
        /// has no mode buttons, so it falls through to the default, as does having no selection.
        /// </summary>
        public BenchmarkRunMode getRunModeSelection()
        {
            if (consumerSelected)
            {
                return consumerNormalMode.IsChecked == true
                    ? BenchmarkRunMode.Benchmark
                    : BenchmarkRunMode.BatteryLife;
            }
            if (prosumerSelected)
            {
                return prosumerNormalMode.IsChecked == true
                    ? BenchmarkRunMode.Benchmark
                    : BenchmarkRunMode.BatteryLife;
            }
            if (productivitySelected)
            {
                return productivityNormalMode.IsChecked == true
                    ? BenchmarkRunMode.Benchmark
                    : BenchmarkRunMode.BatteryLife;
            }
            if (applicationsSelected)
            {
                return applicationNormalMode.IsChecked == true
                    ? BenchmarkRunMode.Benchmark
                    : BenchmarkRunMode.BatteryLife;
            }
            return BenchmarkRunMode.Benchmark;
        }

        /// <summary>
        /// Maps each run button to a suite UI mode and compute mode. The Advanced buttons and
        /// buttonProductivityRun0 run Accelerated. buttonProductivityRun1 and the conventional
        /// productivity button both run Conventional. Storage and Applications only run
        /// Conventional. Any other sender does nothing.
        /// </summary>
        private void buttonRun_Click(object sender, RoutedEventArgs e)
        {
            if (sender == buttonConsumerRun1)
            {
                mainWindow.runBenchmark(Utils.UIMODE_HOME, BenchmarkComputeMode.Conventional, false);
            }
            else if (sender == buttonConsumerRunAdvanced)
            {
                mainWindow.runBenchmark(Utils.UIMODE_HOME, BenchmarkComputeMode.Accelerated, false);
            }
            else if (sender == buttonProsumerRun1)
            {
                mainWindow.runBenchmark(Utils.UIMODE_CREATIVE, BenchmarkComputeMode.Conventional, false);
            }
            else if (sender == buttonProsumerRunAdvanced)
            {
                mainWindow.runBenchmark(Utils.UIMODE_CREATIVE, BenchmarkComputeMode.Accelerated, false);
            }
            else if (sender == buttonProductivityRun0)
            {
                mainWindow.runBenchmark(Utils.UIMODE_WORK, BenchmarkComputeMode.Accelerated, false);
            }
            else if (sender == buttonProductivityRun1 || sender == buttonProductivityRunConventional)
            {
                mainWindow.runBenchmark(Utils.UIMODE_WORK, BenchmarkComputeMode.Conventional, false);
            }
            else if (sender == buttonStorageRun1)
            {
                mainWindow.runBenchmark(Utils.UIMODE_STORAGE, BenchmarkComputeMode.Conventional, false);
            }
            else if (sender == buttonApplicationRun1)
            {
                mainWindow.runBenchmark(Utils.UIMODE_APPLICATIONS, BenchmarkComputeMode.Conventional, false);
            }
        }


        private void buttonUpgrade_Click(object sender, RoutedEventArgs e)
        {
            mainWindow.buttonUpgrade_Click(sender, e);
        }

        /// <summary>
        /// Rebuilds the list of selected application tests from the two radio buttons and enables
        /// the workload boxes that belong to them. The Adobe label is first reset to the Creative
        /// Cloud text, so it only changes when compatibility mode picks a version other than "2.0".
        /// </summary>
        public void checkBoxAdvancedSuiteSelection_Click(object sender, RoutedEventArgs e)
        {
            var adobeVersions = new List<BenchmarkTestType>();
            radioButtonAdvancedAdobeCreativeSuiteTest.Content = FindResource("test.adobe.creative.cloud");
            if (radioButtonAdvancedAdobeCreativeSuiteTest.IsChecked.Value)
            {
                var enabled = Settings.Default.EnableWorkloadCompatabilityMode;
                if (enabled)
                {
                    // In compatibility mode the test comes from the saved Adobe UI string. For
                    // example, a version of "2.0" keeps the Creative Cloud label, and any other
                    // version switches to the Creative Suite label.
                    var version = Utils.GetTestVersionFromUiString(Settings.Default.WorkloadCompatabilityModeSelectionAdobeCreativeSuite);
                    var test = BenchmarkTestType.GetTestByBaseTypeAndVersion(BenchmarkTestType.BaseType.Adobe, version);
                    if ("2.0".Equals(version))
                    {
                        radioButtonAdvancedAdobeCreativeSuiteTest.Content = FindResource("test.adobe.creative.cloud");
                    }
                    else
                    {
                        radioButtonAdvancedAdobeCreativeSuiteTest.Content = FindResource("test.adobe.creative.suite");
                    }
                    adobeVersions.Add(test);
                }
                else
                {
                    // Without compatibility mode the Adobe choice is always the Pcm85 Creative
                    // Cloud v2 test.
                    adobeVersions.Add(BenchmarkTestType.Pcm85AdobeCreativeCloudv2);
                }
            }

            if (radioButtonAdvancedMicrosoftOfficeTest.IsChecked.Value)
            {
                // The list is named for Adobe but also carries the Office test, because it gathers
                // every chosen application test.
                adobeVersions.Add(BenchmarkTestType.Pcm8MicrosoftOffice);
            }

            // The boxes are enabled for the chosen tests first; the edition's rules are then
            // applied to the same panel, and the run button state is recomputed last from the
            // result.
            mainWindow.applicationWorkloadSelector.EnableWorkloadListCheckBoxes(stackPanelWorkloads, adobeVersions, false);
            mainWindow.applicationWorkloadSelector.EnableApplicationWorkloadsForPanel(stackPanelWorkloads, mainWindow.m_Controller.LicenseManager.Edition);
            setApplicationCompatibilityMode();
            checkIfRunPossible();
        }

        /// <summary>
        /// The Adobe version selector only appears when compatibility mode is on and the Adobe test
        /// is the chosen one.
        /// </summary>
        private void setApplicationCompatibilityMode()
        {
            applicationVersionSelector.Visibility =
                (Settings.Default.EnableWorkloadCompatabilityMode &&
                 radioButtonAdvancedAdobeCreativeSuiteTest.IsChecked.Value)
                    ? Visibility.Visible
                    : Visibility.Collapsed;
        }

        /// <summary>
        /// Resets every control to its full-access state first and then narrows it per edition, so
        /// repeated calls with different editions do not carry over restrictions. Edition values
        /// not listed in the switch keep the defaults. Battery mode defaults to enabled only when
        /// MainWindow can read a battery.
        /// </summary>
        public void InitEdition(LicenseManager.ProductEdition view)
        {
            applicationBatteryMode.IsEnabled =
                consumerBatteryMode.IsEnabled =
                    prosumerBatteryMode.IsEnabled =
                        productivityBatteryMode.IsEnabled = mainWindow.BatteryReadable;
            consumerNormalMode.IsEnabled =
                prosumerNormalMode.IsEnabled =
                    productivityNormalMode.IsEnabled =
                        comboBoxAdvancedStoragePath.IsEnabled = applicationSelection.IsEnabled = openCLConsumer11.IsEnabled = openCLProsumer11.IsEnabled = openCLProsumer12.IsEnabled = true;
            Utils.enableChildren(stackPanelWorkloads, true);

            buttonConsumerRun1.Visibility =
                buttonProsumerRun1.Visibility =
                    buttonProductivityRun1.Visibility =
                        buttonApplicationRun1.Visibility =
                            buttonStorageRun1.Visibility = Visibility.Visible;
            upgradeStorage.Visibility = upgradeApplication.Visibility = Visibility.Collapsed;
            // Set to true only for Basic below. SetBatteryTooltip uses it to choose the text.
            _basicEdition = false;
            // Enables the workload boxes for the Home test set as the baseline; the editions below
            // then add their own application workloads or disable the whole panel.
            mainWindow.applicationWorkloadSelector.EnableWorkloadListCheckBoxes(stackPanelWorkloads, BenchmarkTestType.Pcm8Home, true);

            switch (view)
            {
                case LicenseManager.ProductEdition.Basic:
                    // Basic never allows battery mode, whatever the battery reading.
                    consumerBatteryMode.IsEnabled =
                        prosumerBatteryMode.IsEnabled =
                            applicationBatteryMode.IsEnabled =
                                productivityBatteryMode.IsEnabled = false;
                    comboBoxAdvancedStoragePath.IsEnabled = applicationSelection.IsEnabled = openCLConsumer11.IsEnabled= true;
                    openCLProsumer11.IsEnabled = true;
                    openCLProsumer12.IsEnabled = true;
                    // All workload boxes are disabled, so ApplicationSelectionPossible is false
                    // for Basic.
                    Utils.enableChildren(stackPanelWorkloads, false);
                    // In Basic, the application and storage runs are replaced by upgrade prompts.
                    buttonApplicationRun1.Visibility = buttonStorageRun1.Visibility = Visibility.Collapsed;
                    upgradeStorage.Visibility = upgradeApplication.Visibility = Visibility.Visible;
                    runPossibleText.Visibility = Visibility.Collapsed;
                    _basicEdition = true;
                    break;
                case LicenseManager.ProductEdition.Developer:
                    mainWindow.applicationWorkloadSelector.EnableApplicationWorkloadsForPanel(stackPanelWorkloads, view);
                    break;
                case LicenseManager.ProductEdition.Advanced:
                    mainWindow.applicationWorkloadSelector.EnableApplicationWorkloadsForPanel(stackPanelWorkloads, view);
                    // Advanced restores battery mode to the battery reading, the same value as the
                    // reset at the top.
                    applicationBatteryMode.IsEnabled =
                        consumerBatteryMode.IsEnabled =
                            prosumerBatteryMode.IsEnabled =
                                productivityBatteryMode.IsEnabled = mainWindow.BatteryReadable;
                    break;
                case LicenseManager.ProductEdition.Professional:
                    mainWindow.applicationWorkloadSelector.EnableApplicationWorkloadsForPanel(stackPanelWorkloads, view);
                    // Professional disables battery mode even when a battery is readable.
                    // SetBatteryTooltip then shows the disabled text because BatteryReadable is
                    // true.
                    applicationBatteryMode.IsEnabled =
                        consumerBatteryMode.IsEnabled =
                            prosumerBatteryMode.IsEnabled =
                                productivityBatteryMode.IsEnabled = false;
                    break;
                case LicenseManager.ProductEdition.ProfessionalWithoutPowerMeasurement:
                    mainWindow.applicationWorkloadSelector.EnableApplicationWorkloadsForPanel(stackPanelWorkloads, view);
                    break;
            }
            // Must follow the switch, because the tooltips depend on each button's final IsEnabled
            // and on _basicEdition.
            SetBatteryTooltips();
            // Runs after the upgrade prompts are set, so in Basic the hint stays collapsed because
            // upgradeApplication is visible.
            checkIfRunPossible();
            
            // Each version selector receives the edition, its test family, and the name of the
            // Settings property that stores its chosen version.
            consumerVersionSelector.InitEdition(view, BenchmarkTestType.BaseType.Home, "WorkloadCompatabilityModeSelectionHome");
            prosumerVersionSelector.InitEdition(view, BenchmarkTestType.BaseType.Creative, "WorkloadCompatabilityModeSelectionCreative");
            productivityVersionSelector.InitEdition(view, BenchmarkTestType.BaseType.Work, "WorkloadCompatabilityModeSelectionWork");
            applicationVersionSelector.InitEdition(view, BenchmarkTestType.BaseType.Adobe, "WorkloadCompatabilityModeSelectionAdobeCreativeSuite");
            storageVersionSelector.InitEdition(view, BenchmarkTestType.BaseType.Storage, "WorkloadCompatabilityModeSelectionStorage");

            setApplicationCompatibilityMode();
        }

        /// <summary>
        /// On first call there is no active button, so consumer becomes the selection. Later calls
        /// re-show whichever button is already active.
        /// </summary>
        private void initializePanelFader()
        {
            if (_active == null)
            {
                consumerSelected = true;
                handleActiveButton(selectionConsumer);
            }
            else
            {
                handleActiveButton(_active);
            }
        }

        /// <summary>
        /// The selection button whose panel is shown. It is null until initializePanelFader runs;
        /// Show and Hide depend on it being set.
        /// </summary>
        private Button _active;

        /// <summary>
        /// Fades out the previous button's panel only if it differs from the target, then makes the
        /// target active and fades it in. The selection flags are not touched here.
        /// </summary>
        private void handleActiveButton(Button target)
        {
            if (_active != null && _active != target)
            {
                hideShowPanel(false, _active);
            }
            _active = target;
            hideShowPanel(true, _active);
        }

        /// <summary>
        /// Clicking the active button again does nothing. The old panel is hidden before the flags
        /// are reset, because hideShowPanel asks getSelectedPanel for the panel, and that must
        /// still return the old one. A button name outside the five known names leaves all flags
        /// false, and getSelectedPanel then falls back to the consumer panel.
        /// </summary>
        private void FeatureButton_Click(object sender, RoutedEventArgs e)
        {
            var sendButton = (Button) sender;
            if (_active != null && _active != sendButton)
            {
                hideShowPanel(false, _active);
            }
            else if (_active == sendButton)
            {
                return;
            }
            _active = sendButton;
            consumerSelected =
                prosumerSelected =
                    productivitySelected =
                        storageSelected = applicationsSelected = false;
            if (sendButton.Name.Equals("selectionConsumer"))
            {
                consumerSelected = true;
            }
            else if (sendButton.Name.Equals("selectionProsumer"))
            {
                prosumerSelected = true;
            }
            else if (sendButton.Name.Equals("selectionProductivity"))
            {
                productivitySelected = true;
            }
            else if (sendButton.Name.Equals("selectionStorage"))
            {
                storageSelected = true;
            }
            else if (sendButton.Name.Equals("selectionApplication"))
            {
                applicationsSelected = true;
            }

            hideShowPanel(true, _active);
        }

        /// <summary>
        /// On mouse enter the button's image fades out. The active button gets the full highlight
        /// and other buttons a half-strength arrow and the hover colour. Mouse leave restores only
        /// non-active buttons, so the active one keeps its highlight.
        /// </summary>
        private void FeatureButtonHover(object sender, RoutedEventArgs e)
        {
            var send = (Button) sender;
            // The arrow is a named part of the button's control template, so it is looked up in
            // the template rather than in this control.
            var target = (FrameworkElement) send.Template.FindName("arrow", send);
            if (e.RoutedEvent == Mouse.MouseEnterEvent)
            {
                hideShowImage(getImageFor(send), false);
                if (send == _active)
                {
                    hideShowArrow(target, true, true);
                    hideShowTitle(getTitleFor(send), true, true);
                }
                else
                {
                    hideShowTitle(getTitleFor(send), true);
                    hideShowArrow(target, true);
                }
            }
            else if (send != _active)
            {
                hideShowArrow(target, false);
                hideShowTitle(getTitleFor(send), false, true);
                hideShowImage(getImageFor(send), true);
            }
        }

        /// <summary>
        /// Show moves the arrow to y = 2 at full opacity (active) or to y = -4 at half opacity
        /// (hover). Hide slides it up to y = -15 and fades it after a 0.25 s delay, so the slide is
        /// mostly under way before it disappears. NormalizeTransformGroup prepares the render
        /// transform that the offset animations act on.
        /// </summary>
        private void hideShowArrow(FrameworkElement target, bool show, bool full = false)
        {
            target.NormalizeTransformGroup();
            target.RenderTransformOrigin = new Point(0.5, 0.5);
            if (show)
            {
                var addY = -4f;
                if (full)
                {
                    addY = 2;
                    target.AutoAlphaTo(1d, 0.15, AnimationTransitions.QuadEaseOut, 0);
                }
                else
                {
                    target.AutoAlphaTo(0.5d, 0.15, AnimationTransitions.QuadEaseOut, 0);
                }
                target.OffsetTo(0, addY, 0.35, AnimationTransitions.BackEaseOut, 0);
            }
            else
            {
                target.AutoAlphaTo(0, 0.15, AnimationTransitions.QuadEaseOut, 0.25);
                target.OffsetTo(0, -15, 0.4, AnimationTransitions.BackEaseIn, 0);
            }
        }

        /// <summary>
        /// Three foreground states, each eased over 0.35 s: the bright accent for the active
        /// button, a darker shade for hover, and the neutral colour for unselected buttons.
        /// </summary>
        private void hideShowTitle(FrameworkElement target, bool show , bool full = false)
        {
            if (show)
            {
                if (full)
                {
                    ArtefactAnimator.AddEase(target, TextBlock.ForegroundProperty, Utils.GetColorFromHexa("#FFfd7d16"),
                        0.35, AnimationTransitions.QuadEaseOut);
                }
                else
                {
                    ArtefactAnimator.AddEase(target, TextBlock.ForegroundProperty, Utils.GetColorFromHexa("#FFbd5501"),
                        0.35, AnimationTransitions.QuadEaseOut);
                }
            }
            else
            {
                ArtefactAnimator.AddEase(target, TextBlock.ForegroundProperty, Utils.GetColorFromHexa("#FF333333"), 0.35,
                    AnimationTransitions.QuadEaseOut);
            }
        }

        private void hideShowPanel(bool show, Button target)
        {
            if (show)
            {
                // The border colour matches the active title colour. Hiding keeps the same RGB
                // with alpha 0, so the border fades out instead of shifting hue.
                ArtefactAnimator.AddEase(target.Template.FindName("Border", target), Border.BorderBrushProperty,
                    new SolidColorBrush(new Color {A = 255, R = 253, G = 125, B = 22}), 0.35,
                    AnimationTransitions.QuadEaseOut);
                hideShowTitle(getTitleFor(target), true, true);
                var target2 = (FrameworkElement)target.Template.FindName("arrow", target);
                if (target2 != null) hideShowArrow(target2, true, true);
                // The details panel comes from the selection flags, not from target, so the flags
                // must already describe target when showing and the old selection when hiding.
                toggleDetails(getSelectedPanel() , true);
                hideShowImage(getImageFor(target), false);
            }
            else
            {
                ArtefactAnimator.AddEase(target.Template.FindName("Border", target), Border.BorderBrushProperty,
                    new SolidColorBrush(new Color {A = 0, R = 253, G = 125, B = 22}), 0.35,
                    AnimationTransitions.QuadEaseOut);
                hideShowTitle(getTitleFor(target), false, true);
                var target2 = (FrameworkElement)target.Template.FindName("arrow", target);
                hideShowArrow(target2, false);
                toggleDetails(getSelectedPanel(), false);
                hideShowImage(getImageFor(target), true);
            }
        }

        /// <summary>
        /// Fades the image to full or zero opacity over 0.35 s. AutoAlphaTo is used, so visibility
        /// may follow the opacity.
        /// </summary>
        private void hideShowImage(Image target, bool show)
        {
            target.AutoAlphaTo(show ? 1 : 0, 0.35, AnimationTransitions.QuadEaseOut, 0);
        }

        /// <summary>
        /// Plays a wipe with a gradient opacity mask. Fresh brushes are created on each call, so an
        /// incoming and an outgoing panel never animate the same mask.
        /// </summary>
        private void toggleDetails(FrameworkElement target, bool show)
        {
            var mask1 = new LinearGradientBrush();
            mask1.StartPoint = new Point(1, 0);
            mask1.EndPoint = new Point(1, 0);
            mask1.GradientStops.Add(new GradientStop(Colors.Black, 0));
            mask1.GradientStops.Add(new GradientStop(Colors.Transparent, 1));
            var mask2 = new LinearGradientBrush();
            mask2.StartPoint = new Point(1, 0.9);
            mask2.EndPoint = new Point(1, 1);
            mask2.GradientStops.Add(new GradientStop(Colors.Black, 0));
            mask2.GradientStops.Add(new GradientStop(Colors.Transparent, 1));
            target.NormalizeTransformGroup();
            target.RenderTransformOrigin = new Point(0, 0);
            if (show)
            {
                // mask1 starts with equal start and end points. Easing the end point to (1,1) and
                // the start point to (1,0.99) after a 0.4 s delay reveals the panel from the top
                // down while it fades in. The delay lets the outgoing panel, whose fade begins at
                // 0.35 s, start leaving first.
                target.OpacityMask = mask1;
                target.Opacity = 0;
                target.Visibility = Visibility.Visible;
                mask1.AddEase(LinearGradientBrush.EndPointProperty, new Point(1, 1), 0.45,
                    AnimationTransitions.CubicEaseOut, 0.4);
                mask1.AddEase(LinearGradientBrush.StartPointProperty, new Point(1, 0.99), 0.55,
                    AnimationTransitions.CubicEaseOut, 0.4);
                target.AlphaTo(1, 0.15, AnimationTransitions.QuadEaseOut, 0.4);
            }
            else
            {
                // mask2 fades only the bottom tenth. Both of its points ease back to (1,0), wiping
                // the panel upward. The panel becomes Hidden only when its opacity fade completes,
                // so it stays laid out during the animation.
                target.OpacityMask = mask2;
                EaseObject up = target.AlphaTo(0, 0.15, AnimationTransitions.QuadEaseOut, 0.35);
                up.OnComplete((eo, p) => target.Visibility = Visibility.Hidden);
                mask2.AddEase(LinearGradientBrush.EndPointProperty, new Point(1, 0), 0.4,
                    AnimationTransitions.CubicEaseOut);
                mask2.AddEase(LinearGradientBrush.StartPointProperty, new Point(1, 0), 0.3,
                    AnimationTransitions.CubicEaseOut);
            }
        }

        /// <summary>
        /// Checks the flags in a fixed order and falls back to the consumer panel when none is set.
        /// </summary>
        private FrameworkElement getSelectedPanel()
        {
            if (consumerSelected)
            {
                return selectedConsumer;
            }
            if (prosumerSelected)
            {
                return selectedProsumer;
            }
            if (productivitySelected)
            {
                return selectedProductivity;
            }
            if (applicationsSelected)
            {
                return selectedApplication;
            }
            if (storageSelected)
            {
                return selectedStorage;
            }
            else
            {
                return selectedConsumer;
            }
        }

        private FrameworkElement getSelectedTitle()
        {
            if (consumerSelected)
            {
                return titleConsumer;
            }
            if (prosumerSelected)
            {
                return titleProsumer;
            }
            if (productivitySelected)
            {
                return titleProductivity;
            }
            if (applicationsSelected)
            {
                return titleApplication;
            }
            if (storageSelected)
            {
                return titleStorage;
            }
            else
            {
                return titleConsumer;
            }
        }

        /// <summary>
        /// Maps a selection button to its image by the button's Name. An unrecognised name falls
        /// back to the consumer image.
        /// </summary>
        private Image getImageFor(Button target)
        {
            if (target.Name.Equals("selectionConsumer"))
            {
                return imageConsumer1;
            }
            if (target.Name.Equals("selectionProsumer"))
            {
                return imageProsumer1;
            }
            if (target.Name.Equals("selectionProductivity"))
            {
                return imageProductivity1;
            }
            if (target.Name.Equals("selectionStorage"))
            {
                return imageStorage1;
            }
            if (target.Name.Equals("selectionApplication"))
            {
                return imageApplication1;
            }
            else
            {
                return imageConsumer1;
            }
        }
        /// <summary>
        /// Same name-based mapping as getImageFor, returning the title element instead.
        /// </summary>
        private FrameworkElement getTitleFor(Button target)
        {
            if (target.Name.Equals("selectionConsumer"))
            {
                return titleConsumer;
            }
            if (target.Name.Equals("selectionProsumer"))
            {
                return titleProsumer;
            }
            if (target.Name.Equals("selectionProductivity"))
            {
                return titleProductivity;
            }
            if (target.Name.Equals("selectionStorage"))
            {
                return titleStorage;
            }
            if (target.Name.Equals("selectionApplication"))
            {
                return titleApplication;
            }
            else
            {
                return titleConsumer;
            }
        }

        /// <summary>
        /// Replays the show or hide animation for the current selection, for example when the tab
        /// is entered or left. Requires _active to be set by init.
        /// </summary>
        public void Show()
        {
            hideShowPanel(true , _active);
        }

        public void Hide()
        {
            hideShowPanel(false, _active);
        }

        private void openGuide(object sender, RoutedEventArgs e)
        {
            mainWindow.navigateToUrl(Utils.GetString("url.guide"));
        }

        private void comboBoxAdvancedSecondaryStoragePath_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            mainWindow.AdvancedSecondaryStoragePathChanged(sender, e);
        }


        /// <summary>
        /// Resets every validation box, OpenCL control, run button and tooltip to the passing
        /// state, then applies each failed requirement in turn. The Internet Explorer check runs
        /// last, so when it fails its texts overwrite the DirectX texts for Home and Creative. The
        /// thresholds compare the stored DirectX level setting with 2 for Home and 5 for Creative.
        /// </summary>
        private void ValidateTestRequirement()
        {
            ValidationBoxHome.Visibility = Visibility.Collapsed;
            ValidationBoxCreative.Visibility = Visibility.Collapsed;
            ValidationBoxWork.Visibility = Visibility.Collapsed;
            HomeOpenClControls.Visibility = Visibility.Visible;
            CreativeOpenClControls.Visibility = Visibility.Visible;
            buttonProsumerRun1.IsEnabled = true;
            buttonConsumerRun1.IsEnabled = true;
            buttonProductivityRun1.IsEnabled = true;
            buttonConsumerRunAdvanced.IsEnabled = true;
            buttonProsumerRunAdvanced.IsEnabled = true;
            buttonProsumerRunAdvanced.ToolTip = null;
            buttonProsumerRun1.ToolTip = null;
            buttonProductivityRun1.ToolTip = null;
            buttonConsumerRun1.ToolTip = null;

            if (Settings.Default.DeveloperDirectXLevel < 2)
            {
                ValidationTitleHome.Text = Utils.GetString("benchmarkTab.dxlevel.header");
                ValidationSubTitleHome.Text = Utils.GetString("benchmarkTab.dxlevel9");
                buttonConsumerRun1.IsEnabled = false;
                buttonConsumerRun1.ToolTip = Utils.GetString("benchmarkTab.dxlevel9");
                buttonConsumerRunAdvanced.IsEnabled = false;
                buttonConsumerRunAdvanced.ToolTip = Utils.GetString("benchmarkTab.dxlevel9");
                HomeOpenClControls.Visibility = Visibility.Collapsed;
                ValidationBoxHome.Visibility = Visibility.Visible;
            }

            if (Settings.Default.DeveloperDirectXLevel < 5)
            {
                ValidationTitleCreative.Text = Utils.GetString("benchmarkTab.dxlevel.header");
                ValidationSubTitleCreative.Text = Utils.GetString("benchmarkTab.dxlevel11");
                buttonProsumerRun1.IsEnabled = false;
                buttonProsumerRun1.ToolTip = Utils.GetString("benchmarkTab.dxlevel11");
                buttonProsumerRunAdvanced.IsEnabled = false;
                buttonProsumerRunAdvanced.ToolTip = Utils.GetString("benchmarkTab.dxlevel11");
                CreativeOpenClControls.Visibility = Visibility.Collapsed;
                ValidationBoxCreative.Visibility = Visibility.Visible;
            }

            // The browser version only matters when automatic application detection is on. In that
            // case all three suites are blocked and show the browser message.
            if (Settings.Default.AutomaticApplicationDetection && Settings.Default.DeveloperIEVersion < 10)
            {
                ValidationTitleHome.Text = Utils.GetString("benchmarkTab.ie.header");
                ValidationSubTitleHome.Text = Utils.GetString("benchmarkTab.ie");
                ValidationTitleCreative.Text = Utils.GetString("benchmarkTab.ie.header");
                ValidationSubTitleCreative.Text = Utils.GetString("benchmarkTab.ie");
                ValidationTitleWork.Text = Utils.GetString("benchmarkTab.ie.header");
                ValidationSubTitleWork.Text = Utils.GetString("benchmarkTab.ie");
                ValidationBoxHome.Visibility = Visibility.Visible;
                ValidationBoxCreative.Visibility = Visibility.Visible;
                ValidationBoxWork.Visibility = Visibility.Visible;
                HomeOpenClControls.Visibility = Visibility.Collapsed;
                CreativeOpenClControls.Visibility = Visibility.Collapsed;
                buttonConsumerRun1.IsEnabled = false;
                buttonConsumerRun1.ToolTip = Utils.GetString("benchmarkTab.ie");
                buttonConsumerRunAdvanced.IsEnabled = false;
                buttonConsumerRunAdvanced.ToolTip = Utils.GetString("benchmarkTab.ie");
                buttonProsumerRun1.IsEnabled = false;
                buttonProsumerRun1.ToolTip = Utils.GetString("benchmarkTab.ie");
                buttonProsumerRunAdvanced.IsEnabled = false;
                buttonProsumerRunAdvanced.ToolTip = Utils.GetString("benchmarkTab.ie");
                buttonProductivityRun1.IsEnabled = false;
                buttonProductivityRun1.ToolTip = Utils.GetString("benchmarkTab.ie");
            }
            // The tooltips are refreshed here too, because validation runs on Loaded, separately
            // from InitEdition.
            SetBatteryTooltips();
        }

        /// <summary>
        /// Updates the battery mode tooltip for all four suites that have a battery option; storage
        /// has none.
        /// </summary>
        private void SetBatteryTooltips()
        {
            SetBatteryTooltip(prosumerBatteryMode);
            SetBatteryTooltip(consumerBatteryMode);
            SetBatteryTooltip(productivityBatteryMode);
            SetBatteryTooltip(applicationBatteryMode);
        }

        /// <summary>
        /// An enabled button has no tooltip. Basic always shows the disabled text. Otherwise a
        /// readable battery means battery mode was turned off by the edition, and an unreadable one
        /// gets the no-battery text.
        /// </summary>
        private void SetBatteryTooltip(RadioButton r)
        {
            if (r.IsEnabled)
            {
                r.ToolTip = null;
            }
            else if (_basicEdition)
            {
                r.ToolTip = Utils.GetString("tooltip.batterymode.disabled");
            } else { 
                r.ToolTip = mainWindow.BatteryReadable ? Utils.GetString("tooltip.batterymode.disabled") : Utils.GetString("tooltip.no.battery");
            }
        }    

        private void OpenHelpTab(object sender, RoutedEventArgs e)
        {
            mainWindow.ShowHelpTab();
        }

        /// <summary>
        /// False until InitEdition runs. It is read only by SetBatteryTooltip.
        /// </summary>
        private bool _basicEdition;

        /// <summary>
        /// The "not default settings" banner is shown on all five suite panels when isDefault is
        /// false and hidden when it is true.
        /// </summary>
        public void SetDefaultNotification(bool isDefault)
        {
            defaultSettingsNotificationApplications.Visibility = defaultSettingsNotificationConsumer.Visibility = defaultSettingsNotificationProsumer.Visibility = defaultSettingsNotificationStorage.Visibility = defaultSettingsNotificationWork.Visibility = isDefault ? Visibility.Collapsed : Visibility.Visible;
        }

        private ScreenCalibrationWindow calibrationWindow = null;

        /// <summary>
        /// Each click opens a new calibration window and replaces the stored reference. Only the
        /// most recently opened window is tracked, and it is the one Dispose closes.
        /// </summary>
        public void CalibrateScreen(object sender, RoutedEventArgs e)
        {
            calibrationWindow = new ScreenCalibrationWindow();
            calibrationWindow.Show();
        }

        private void AddRunDetails(object sender, RoutedEventArgs e)
        {
            mainWindow.AddRunDetails();
        }

        public void Dispose()
        {
            if(calibrationWindow!=null)calibrationWindow.Close();
        }

        /// <summary>
        /// Each suite's calibration button is visible only while that suite's battery mode is
        /// checked.
        /// </summary>
        private void ToggleCalibrationButtons(object sender, RoutedEventArgs e)
        {
            consumerScreenCalibration.Visibility = consumerBatteryMode.IsChecked.Value
                ? Visibility.Visible
                : Visibility.Collapsed;
            prosumerScreenCalibration.Visibility = prosumerBatteryMode.IsChecked.Value
                ? Visibility.Visible
                : Visibility.Collapsed;
            productivityScreenCalibration.Visibility = productivityBatteryMode.IsChecked.Value
               ? Visibility.Visible
               : Visibility.Collapsed;
            applicationScreenCalibration.Visibility = applicationBatteryMode.IsChecked.Value
               ? Visibility.Visible
               : Visibility.Collapsed;
        }

        /// <summary>
        /// Requirement validation runs once the control is loaded, so the named validation elements
        /// exist and the Settings values are available.
        /// </summary>
        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            ValidateTestRequirement();
        }
    }
}
