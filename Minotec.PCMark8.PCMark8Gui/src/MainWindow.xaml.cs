/*
 * Main window of a WPF benchmark front end. It starts the controller and the tab views, animates
 * switching between the top-level tabs, and drives benchmark and tuning runs from start to
 * results. A run is set up in a BenchmarkPlanner from the options and the tab selections, then
 * handed to UIController.Run. UI-thread polling methods then re-queue themselves on the Dispatcher
 * every 100 ms until the run, the background result finalization and any online submit are done.
 * Controller log and run events can arrive off the UI thread, so they are buffered under locks or
 * marshalled with Dispatcher.BeginInvoke before they touch controls. The license edition decides
 * which tabs are visible, and key validation, submission and finalization run on thread-pool
 * threads that hand back to the UI thread when done.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using System.IO;
using System.Windows.Input;
using System.Windows.Threading;
using System.Windows.Media;
using Artefact.Animation;
using Minotec.BenchmarkUtility;
using Minotec.PCMark8.PCMarkEssence;
using LicenseManager = Minotec.PCMark8.PCMarkEssence.LicenseManager;
using Minotec.PCMark.PCMarkWorkloadUtility.Watcher;
using Minotec.PCMark8.PCMark8Gui.Properties;

namespace Minotec.PCMark8.PCMark8Gui
{
	/// <summary>
	/// Interaction logic for MainWindow.xaml
	/// </summary>
	public partial class MainWindow : Window
	{
		/// <summary>
		/// Created at the start of a run with this window's three listener callbacks and disposed
		/// when the run flow ends; null between runs.
		/// </summary>
		private Watcher m_watcher;

		/// <summary>
		/// Gives access to system info, license, options, log and the current run; it is created
		/// first in the constructor because every later step uses it.
		/// </summary>
		public UIController m_Controller;
		/// <summary>
		/// Reused for every run: each run method calls Clear and then fills in the settings again
		/// before passing the planner to m_Controller.Run.
		/// </summary>
		private BenchmarkPlanner m_Planner;

		/// <summary>
		/// Written by ThreadFinalizeResult on a thread-pool thread and polled by
		/// BenchmarkFlowWaitFinalize on the UI thread, hence volatile.
		/// </summary>
		private volatile bool m_ResultFinalized;
		/// <summary>
		/// True from PrepareGuiFor* until RefreshGuiAfter*; Window_Closing asks for confirmation
		/// while it is set.
		/// </summary>
		private bool m_BenchmarkRunning;
		/// <summary>
		/// Set only by cancelBenchmark when the run's Cancel event arrives, and cleared when a new
		/// run is prepared; the flow methods check it to skip finalization and stop looping.
		/// </summary>
		private bool m_HasGuiCanceled;
		private int m_LoopCount = 1;	// Set once per run
		private int m_CurrentLoop = 1;	// Updated within the loop
		/// <summary>
		/// Filled in PrepareGuiForBenchmark with the local time in general format and passed to the
		/// progress window at each BeginSetWork event.
		/// </summary>
		private string m_BenchmarkStartTime = "";
		private const string SUPPORT_DOWNLOAD_URL = "http://downloads.example/support/downloads";
		/// <summary>
		/// Created lazily by BatteryReadable.
		/// </summary>
		private BatteryStatus m_BatteryStatus;

		/// <summary>
		/// Kept for the steps after the run: developer runs never auto-submit, and the result view
		/// is opened in developer mode for them.
		/// </summary>
		private bool developerRun;
		/// <summary>
		/// When set, workload result messages also go to the tuning tab's log, not only to the
		/// progress window.
		/// </summary>
		private bool tuningRun;

		/// <summary>
		/// Built in the constructor after InitializeComponent; supplies the OpenCL device choices
		/// for runs and the application detection read by checkTestRequirements.
		/// </summary>
		public readonly ApplicationWorkloadSelectors applicationWorkloadSelector;

		/// <summary>
		/// Index of the top-level tab currently shown by the tab animation, -1 when none.
		/// _previousActive keeps the index being left, so the incoming view can slide in from the
		/// opposite side.
		/// </summary>
		private int _active = -1;
		private int _previousActive = -1;
		/// <summary>
		/// Cleared in the constructor on the lowest rendering tier; when false, tab changes switch
		/// without slide or fade.
		/// </summary>
		public bool animate = true;

		/// <summary>
		/// Helper windows are built together with the main window; Window_Closed closes or destroys
		/// each of them so they do not stay open after it.
		/// </summary>
		private ProgressWindow progressWindow = new ProgressWindow();
		private NotificationWindow notificationWindow = new NotificationWindow();
		private AlertWindow alertWindow = new AlertWindow();
		private RunDetailsWindow runDetailsWindow = new RunDetailsWindow();


		/// <summary>
		/// Order matters: system info must load first, or the process exits. The tab contents exist
		/// only after InitializeComponent, so their init calls, the help labels and
		/// CheckRegistration come after it, and preloading the tabs starts last.
		/// </summary>
		public MainWindow()
		{

			// Init system info
			m_Controller = new UIController(BenchmarkUtilityFactory.Instance);
			// A failed version check is reported but start-up continues; any exception while
			// loading system info is reported and ends the process with exit code 0.
			try
			{
				m_Controller.SystemInfo.Init();
				VersionNumbers.Instance.SystemInfoVersion = m_Controller.SystemInfo.GetBinaryVersion();

				if (!VersionNumbers.Instance.VerifySystemInfoVersion())
				{
					SimpleErrorHandler.Instance.Handle(new InitializationError(this,
						MessageCodeEnum.SystemInfoInitializationError,
						Utils.GetString("welcome.error.systeminfo.title"),
						Utils.GetString("welcome.error.systeminfo.version.old")));
				}
			}
			catch (Exception)
			{
				SimpleErrorHandler.Instance.Handle(new InitializationError(this,
					MessageCodeEnum.SystemInfoInitializationError,
					Utils.GetString("welcome.error.systeminfo.title"),
					Utils.GetString("welcome.error.systeminfo")));

				// Cant start up without systeminfo
				Environment.Exit(0);
			}

			m_Controller.LicenseManager.IsLicenseUpgraded();


			// Creates the named XAML elements; none of the tab contents used below can be touched
			// before this call.
			InitializeComponent();

			applicationWorkloadSelector = new ApplicationWorkloadSelectors();
			applicationWorkloadSelector.init(this);

			// Each tab content receives this window so it can call back into the run, export and
			// registration methods.
			benchmarkTabContent.init(this);
			developerTabContent.init(this);
			optionsTabContent.init(this);
			helpTabContent.init(this);
			resultTabContent.init(this);
			tuningTabContent.init(this);
			welcomeTabContent.init(this);
			progressWindow.init(this);
			logTabContent.init(this);

			// Attempt to detect updates to the app, do so silently
			UpdateChecker.InitiateUpdateCheck(this.m_Controller);

			// These controller events can fire on worker threads; the handlers marshal to the UI
			// thread before changing any control.
			m_Controller.Log.OnBenchmarkLogEvent += BenchmarkLogEvent;
			m_Controller.OnBenchmarkRunEvent += BenchmarkRunEvent;

			// Needs m_Controller; the planner's settings are filled per run in runBenchmark or
			// runTuning.
			m_Planner = new BenchmarkPlanner(m_Controller);

			m_Controller.ClearTempFiles();

			helpTabContent.labelHelpProductVersion.Text = VersionNumbers.Instance.UiVersionForGUI;
			helpTabContent.CopyRightTextBlock.Text = VersionNumbers.Instance.CopyRight;
			helpTabContent.labelHelpSystemInfoVersion.Text = m_Controller.SystemInfo.GetBinaryVersion();
			
			// Sets the visible tabs for the current license edition, which also runs the DirectX
			// and browser requirement checks.
			CheckRegistration();


			// check if animation is enabled
			if (RenderCapability.Tier < 2) // no animation
			{
				animate = false;
			}
			else
			{
				animate = true;
			}

			// The chain started here selects each tab in turn, and TabsLoadedStartApp finishes
			// start-up once the last tab's content has loaded.
			PreloadTabs(TopLevelTabs); // refactored initial rendering from window load event to wait for tabcontrol to be finished / to NOT postpone window loade event on tab content elements loaded 
		}

		/// <summary>
		/// Sizes the window from the primary screen: screen width minus 400 clamped to 1024..1366,
		/// screen height minus 220 clamped to 720..900, then centered. On 1920x1080 this gives
		/// 1366x860 at Top 110, Left 277. On 1280x800 it gives 1024x720 with Top 40, which is under
		/// 100 and snaps to 0, and Left 128.
		/// </summary>
		private void initialWindowSize()
		{
			double w = SystemParameters.PrimaryScreenWidth;
			double h = SystemParameters.PrimaryScreenHeight;

			// default size is primaryScreenSize - 400, primaryScreenHeight - 220
			w -= 400;
			h -= 220;

			// min size 1024x720
			if (w < 1024)
				w = 1024;
			else if (w > 1366)
				w = 1366;

			if (h < 720)
				h = 720;
			else if (h > 900)
				h = 900;

			Width = w;
			Height = h;

			// center on screen
			this.Top = SystemParameters.PrimaryScreenHeight / 2 - h / 2;
			this.Left = SystemParameters.PrimaryScreenWidth / 2 - w / 2;

			this.Top = Top < 100 ? 0 : Top;
			this.Left = Left < 20 ? 0 : Left;

		}
		/// <summary>
		/// Start-up method (App is ready to be shown with animations et cetera at this point)
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void WindowLoaded(object sender, RoutedEventArgs e)
		{
			// Clears SizeToContent and any local Width and Height on LayoutRoot, so
			// initialWindowSize sets the window size itself instead of following the content.
			ClearValue(SizeToContentProperty);
			LayoutRoot.ClearValue(WidthProperty);
			LayoutRoot.ClearValue(HeightProperty);

			SplashHelper.CloseSplashWindow();

			initialWindowSize();
		}

		/// <summary>
		/// Hides the tab control and starts a chain that selects each tab from index 1 to the last,
		/// so every tab's content loads once before the app is shown; TabsLoadedStartApp runs when
		/// the last tab has loaded.
		/// </summary>
		private void PreloadTabs(AnimatedTabControl tabControl)
		{
			if (tabControl.Items != null && tabControl.Items.Count > 0)
			{
				tabControl.Opacity = 0;
				Action TabsInitialized = () => this.TabsLoadedStartApp();
				var item = tabControl.Items[1] as TabItem;
				if (item != null) PreloadTab(tabControl, item, TabsInitialized);
			}
		}
		/// <summary>
		/// The tab content must be a UserControl. Its Loaded handler selects the next tab, so
		/// loading moves one tab at a time in item order. The handlers stay subscribed, but they do
		/// nothing once tabControl.initialized is set, so later tab switches that reload content do
		/// not restart the chain.
		/// </summary>
		private void PreloadTab(AnimatedTabControl tabControl, TabItem tabItem, Action onComplete = null)
		{
		
			var userControl = tabItem.Content as UserControl;
			userControl.Loaded += (param0, param1) => 
				{
					if (!tabControl.initialized)
					{
						if (tabItem != tabControl.Items[tabControl.Items.Count - 1])
						{
							// we are not at he end
							var nextItemIndex = tabControl.Items.IndexOf(tabItem) + 1;
							var nextItem = tabControl.Items[nextItemIndex] as TabItem;
							if (nextItem != null)
							{
								PreloadTab(tabControl, nextItem, onComplete);
							}
						}
						else
						{
							// we are at the end
							if (onComplete != null) onComplete();
						}
					}
				};

			// Selecting the tab makes WPF load its content, which fires the Loaded handler above.
			tabControl.SelectedItem = tabItem; // trigger item load
		}

		
		/// <summary>
		/// Start-up method (App is ready to be shown with animations et cetera at this point)
		/// </summary>
		private void TabsLoadedStartApp()
		{

			// Shows the tab control hidden by PreloadTabs. The preload selections passed through
			// TopLevelTabs_SelectionChanged and moved the tab indices, so both are reset to no
			// active view.
			TopLevelTabs.Opacity = 1;

			// some cleanup
			_active = -1;
			_previousActive = -1;

			TopLevelTabs.SelectedItem = homeTab;
			// SelectionChanging is hooked only now, and initialized is set after it, so the
			// preload selections and the switch to home above start no hide animation.
			TopLevelTabs.SelectionChanging += new RoutedEventHandler(TopLevelTabs_SelectionChanging);
			TopLevelTabs.initialized = true;

			// Clears any Topmost value the window carried until now, so it no longer stays above
			// other windows.
			ClearValue(TopmostProperty);

			// Hand command line arg after rendering
			try
			{
				// Runs after the tabs are ready, so a result file given on the command line can be
				// shown at once; any exception from it is ignored and start-up still completes.
				HandleCommandLine();
			}
			catch (Exception)
			{
			}


		}

		/// <summary>
		/// Once SelectedIndex is changed, start Show() and Hide() animations
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void TopLevelTabs_SelectionChanged(object sender, SelectionChangedEventArgs e)
		{
			// Only selection changes raised by a TabControl count. SelectionChanged bubbles up
			// from nested selectors such as combo boxes, and those must not trigger a tab
			// animation.
			if (animate && e.Source is TabControl)
			{
				changeSelection(TopLevelTabs.SelectedIndex);
			}
		}
		/// <summary>
		/// Method init animation between sub views
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void TopLevelTabs_SelectionChanging(object sender, RoutedEventArgs e)
		{
			// Runs before the selected tab changes. The background moves toward the incoming
			// index, and the outgoing view is animated away unless it is the same tab. Nothing
			// happens before start-up has finished or while no view is active.
			if (animate && _active != -1 && TopLevelTabs.initialized)
			{

				// Animate Background
				MainBackground.move(TopLevelTabs.selectionChangingActive);

				// Init hide anim (anim end determines when to switch the actual showing view)
				if (TopLevelTabs.selectionChangingActive == _active)
				{
					return;
				}
				// Aliased edges are used while views slide; the show branch of toggleAnimation
				// sets the edge mode back to Unspecified when the header fade finishes.
				RenderOptions.SetEdgeMode(this, EdgeMode.Aliased);
				// Example: going from tab 1 to tab 3, returnDirection(3, 1) is false, so the old
				// view slides to x = -400 while it fades out.
				toggleAnimation(returnView(_active), false, returnDirection(TopLevelTabs.selectionChangingActive, _active));
				// Kept so changeSelection can choose the incoming slide direction against the tab
				// being left.
				_previousActive = _active;

				// Hide scroll bars
				ScrollBar.VerticalScrollBarVisibility = ScrollBarVisibility.Disabled;
			}
		}
		/// <summary>
		/// Init animation when pressing on the outer tabs
		/// </summary>
		/// <param name="target"></param>
		private void changeSelection(int target)
		{
			// Records the new active index. The first time, when old is -1, the view only fades in
			// without sliding. Otherwise the slide side comes from the new index against
			// _previousActive: from tab 1 to 3 the view starts at x = +400 and moves to 0.
			int old = _active;
			_active = target;

			// Start anim only if there is another view besides the main one
			if (old == -1)
			{
				toggleAnimation(returnView(_active), true, returnDirection(_active, _previousActive), true);
			} 
			else
			{
				toggleAnimation(returnView(_active), true, returnDirection(_active, _previousActive));
			}

		}
		/// <summary>
		/// Method to control an animation when leaving and entering a "window"
		/// </summary>
		/// <param name="target"></param>
		/// <param name="show"></param>
		/// <param name="right"></param>
		/// <param name="onlyShow"></param>
		private void toggleAnimation(FrameworkElement target, bool show, bool right = false, bool onlyShow = false)
		{

			// Does nothing for a missing view, or before TabsLoadedStartApp marks the tab control
			// initialized, which keeps the preload selections from animating.
			if (target == null || !TopLevelTabs.initialized)
			{
				return;
			}

			// Make sure there is a transformGroup
			target.NormalizeTransformGroup();
			target.RenderTransformOrigin = new Point(0.5, 0.5);
			EditionTitle.NormalizeTransformGroup();
			EditionTitle.RenderTransformOrigin = new Point(0.5, 0.5);

			// Slide distance in device-independent pixels; XPos stays 0 in the onlyShow case, so
			// that view fades in place.
			var MoveOffset = 400;
			var XPos = 0;

			// -- show -- //
			if (show)
			{
				target.Opacity = 0;

				if (!onlyShow)
				{
					target.Opacity = 0;
					XPos = right ? -MoveOffset : MoveOffset;
				}

				// The zero-duration offset first jumps the view to its start position; it then
				// fades to full opacity and slides back to 0 over half a second. Vertical scroll
				// bars return when the slide ends, and the edge mode is reset after the header's
				// fade, which starts after a delay.
				target.OffsetTo(XPos, 0, 0, AnimationTransitions.QuadEaseOut, 0);
				target.AutoAlphaTo(1, 0.5, AnimationTransitions.QuadEaseOut);
				target.OffsetTo(0, 0, 0.5, AnimationTransitions.QuadEaseOut, 0).OnComplete((eo, p) => { ScrollBar.VerticalScrollBarVisibility = ScrollBarVisibility.Auto; });
				Header.AlphaTo(1, 0.1, AnimationTransitions.QuadEaseOut, 0.8).OnComplete((eo, p) => { RenderOptions.SetEdgeMode(this, EdgeMode.Unspecified); });

				// benchmarkTabContent also gets Show here and Hide below as it enters and leaves,
				// besides the animation.
				if (target == benchmarkTabContent) benchmarkTabContent.Show();
			}
			// -- hide -- //
			else
			{
				// A hidden view moves to the side opposite to where a shown view would start:
				// right gives +400, otherwise -400. It fades out over 0.4 s after a 0.1 s delay.
				XPos = right ? MoveOffset : -MoveOffset;
				target.AutoAlphaTo(0, 0.4, AnimationTransitions.QuadEaseOut, 0.1);
				target.OffsetTo(XPos, 0, 0.5, AnimationTransitions.QuadEaseOut, 0.1);
				if (target == benchmarkTabContent) benchmarkTabContent.Hide();
			}

		}
		/// <summary>
		/// returns in which direction the fake toggle animation should fly
		/// </summary>
		/// <param name="target"></param>
		/// <param name="previous"></param>
		/// <returns></returns>
		private bool returnDirection(int target, int previous = -1)
		{
			// True = right, False = left
			if (target > previous)
			{
				// Returns false when moving to a higher index and true otherwise, including equal
				// indices; with the default previous of -1, any target of 0 or more gives false.
				return false;
			}
			return true;
		}
		/// <summary>
		/// Method returns the actual view of the currently selected and/or swititch to one
		/// </summary>
		/// <param name="target"></param>
		/// <returns></returns>
		private FrameworkElement returnView(int target)
		{
			// Returns null for an index past the end or for an item that is not a TabItem;
			// toggleAnimation ignores a null view.
			if (TopLevelTabs.Items.Count <= target)
			{
				return null;
			}

			var child=(TopLevelTabs.Items.GetItemAt(target) as TabItem);
			if (child != null)
			{
				var content = child.Content as FrameworkElement;
				return content;
			}

			return null;
		}

		private void GoHome(object sender, EventArgs args)
		{
			TopLevelTabs.SelectedItem = homeTab;
		}

		// For external call
		public void ShowHelpTab()
		{
			TopLevelTabs.SelectedItem = tabHelp;
		}

		public void showBenchmarkTab()
		{
			// Unlike the other tab switches, this also calls Show on the benchmark content
			// directly, so that call happens even when animation is off.
			TopLevelTabs.SelectedItem = tabBenchmarking;
			benchmarkTabContent.Show();
		}

		/// <summary>
		/// Same planner setup as runBenchmark, but fixed to one Benchmark-mode run with no repeat
		/// and no pre-work sleep, using the sets and OpenCL devices chosen on the tuning tab. If
		/// storage is enabled and the drive check fails, it returns before the GUI is prepared or
		/// the run starts. Otherwise the result is cleared, the GUI switches to run mode and
		/// TuningFlowWaitTuningRun polls until the run ends.
		/// </summary>
		public void runTuning(BenchmarkPlanner.BenchmarkComputeMode computeMode)
		{
			// update the selected setttings
			Settings.Default.Save();
			// Both settings stores are saved before their values are copied into the planner.
			m_Controller.Options.Save();

			m_LoopCount = 1;	// Single loop
			m_CurrentLoop = 1;

			// Clear drops what the previous run enabled; the properties below are then set again
			// from the current options.
			m_Planner.Clear();
			m_Planner.DefaultSavePath = m_Controller.Options.DefaultSavePath;
			m_Planner.VerboseLog = m_Controller.Options.VerboseLog;
			m_Planner.BufferedLog = m_Controller.Options.BufferedFileLog;
			m_Planner.WorkloadFileLog = m_Controller.Options.WorkloadFileLog;
			m_Planner.SimulateBattery = m_Controller.Options.SimulateBattery;
			m_Planner.EnableHardwareMfts = helpTabContent.checkBoxHelpEnableHardwareMfts.IsChecked.Value;
			m_Planner.RepeatCount = 1;
			m_Planner.PreWorkSleep = 0;
			m_Planner.RunMode = BenchmarkPlanner.BenchmarkRunMode.Benchmark;
			m_Planner.ComputeMode = computeMode;

			// One watcher per run flow: it is created here if none exists and disposed by the
			// flow's final step.
			if (m_watcher == null)
			{
				m_watcher = new Watcher(listenerFail: ListenFail, listenerLog: ListenLog, listenerSuccess: ListenSuccess);
			}

			if (computeMode == BenchmarkPlanner.BenchmarkComputeMode.Accelerated)
			{
				// The tuning tab's OpenCL 1.1 and 1.2 choices are used only for accelerated runs.
				applicationWorkloadSelector.SetUserSelectedOpenCLs(m_Planner, tuningTabContent.GetOpenCL11Selection(), tuningTabContent.GetOpenCL12Selection());
			}

			// Tuning always has data reduction enabled so we don't need to set the suite reference
			m_Planner.EnableSets(tuningTabContent.GetEnabledSets());
			// The storage path is stored to a combobox and the secondary storage will be enabled if the user has enabled that workload set
			if (tuningTabContent.isStorageEnabled && !SetSelectedDrive(tuningTabContent.comboBoxAdvancedStoragePath))
				return; // Drive selection fail

			m_Controller.EnableSystemManager = m_Controller.Options.SystemManager;
			m_Controller.ClearResult();

			// Set before the run starts so result events raised during it also reach the tuning
			// log.
			tuningRun = true;
			PrepareGuiForTuning();
			m_Controller.Run(m_Planner);
			// Returns to the dispatcher at once; the GUI is restored later by the polling chain.
			TuningFlowWaitTuningRun();
		}

		/// <summary>
		/// Polls the run from the UI thread. While it is running, the method sleeps 100 ms and
		/// queues itself again at Background priority, so input and rendering can be handled
		/// between checks. Once the run has stopped, it restores the GUI.
		/// </summary>
		private void TuningFlowWaitTuningRun()
		{
			if (m_Controller.BenchmarkRun.Running)
			{
				// Sleep 100ms
				System.Threading.Thread.Sleep(100);

				this.Dispatcher.BeginInvoke(DispatcherPriority.Background, (SendOrPostCallback)delegate(object param0)
				{
					TuningFlowWaitTuningRun();

				}, null);
			}
			else
			{
				RefreshGuiAfterTuningRun();
			}

			// Stop and close the watcher module
			if (m_watcher != null)
			{
				m_watcher.Dispose();
				m_watcher = null;
			}

		}


		/// <summary>
		/// Runs the default selection of the application.
		/// Called from e.g. Start clicks.
		/// </summary>
		/// <param name="mode"></param>
		/// <param name="computeMode"></param>
		/// <param name="isDeveloperRun"></param>
		public void runBenchmark(string mode, BenchmarkPlanner.BenchmarkComputeMode computeMode, bool isDeveloperRun)
		{
			// update the selected setttings
			Settings.Default.Save();
			m_Controller.Options.Save();



			// A loop count set before this call is replaced by 1; BenchmarkFlowFinishRun compares
			// m_CurrentLoop with m_LoopCount as it stands at the end of each loop.
			m_LoopCount = 1;	// Single loop
			m_CurrentLoop = 1;

			m_Planner.Clear();
			m_Planner.DefaultSavePath = m_Controller.Options.DefaultSavePath;
			m_Planner.VerboseLog = m_Controller.Options.VerboseLog;
			m_Planner.BufferedLog = m_Controller.Options.BufferedFileLog;
			m_Planner.WorkloadFileLog = m_Controller.Options.WorkloadFileLog;
			m_Planner.EnableHardwareMfts = helpTabContent.checkBoxHelpEnableHardwareMfts.IsChecked.Value;
			m_Planner.EnableSystemInfoCollect = m_Controller.Options.SystemInfo;
            // The run mode comes from the benchmark tab; below, it decides whether system info
            // monitoring is allowed.
            m_Planner.RunMode = benchmarkTabContent.getRunModeSelection();
			m_Planner.ComputeMode = computeMode;

			if (m_watcher == null)
			{
				m_watcher = new Watcher(listenerFail: ListenFail, listenerLog: ListenLog, listenerSuccess: ListenSuccess);
			}

			// For accelerated runs, the OpenCL devices come from the help tab when its
			// detection-bypass box is checked and this is not a developer run. Developer runs use
			// the selector's current list, and in other cases no devices are set here.
			if (computeMode == BenchmarkPlanner.BenchmarkComputeMode.Accelerated)
			{
				// Select detected OpenCLs; The normal tests
				var onDev = helpTabContent.checkBoxBypassOpenClDetection.IsChecked;
				if (onDev.Value && !isDeveloperRun)
				{
					applicationWorkloadSelector.SetUserSelectedOpenCLs(m_Planner, helpTabContent.GetOpenCL11Selection(), helpTabContent.GetOpenCL12Selection());
				}
				// Get OpenCL list and pass it to the planner, Developer run
				else if (isDeveloperRun)
				{
					// make sure we have the latest list
					applicationWorkloadSelector.SetUserSelectedOpenCLs(m_Planner);
				}
			}

			// Battery life runs never use the system info monitor; other modes follow the option.
			if (m_Planner.RunMode == BenchmarkPlanner.BenchmarkRunMode.BatteryLife)
			{
				m_Planner.EnableSystemInfoMonitor = false;
				
			}
			else
			{
				m_Planner.EnableSystemInfoMonitor = m_Controller.Options.SystemInfoMonitoring;
			}

			m_Planner.SystemInfoMonitorInterval = m_Controller.Options.SystemInfoMonitoringInterval;
			m_Planner.SimulateBattery = m_Controller.Options.SimulateBattery;

			// With compatibility mode on, each suite's version is parsed from a saved setting
			// string; otherwise the fixed current suite for the mode is used.
			var useCompatWorkloadSelection = Properties.Settings.Default.EnableWorkloadCompatabilityMode;

			// Each mode string has its own if; developer mode instead lets developerTabContent
			// write its settings into the planner.
			if (mode == Utils.UIMODE_HOME)
			{
				if (useCompatWorkloadSelection)
				{
					var workloadVersion = Utils.GetTestVersionFromUiString(Properties.Settings.Default.WorkloadCompatabilityModeSelectionHome);
					m_Planner.EnableSuite(BenchmarkTestType.GetTestByBaseTypeAndVersion(BenchmarkTestType.BaseType.Home, workloadVersion), true);
				}
				else
				{
					m_Planner.EnableSuite(BenchmarkTestType.Pcm85Home, true);
				}

			}
			if (mode == Utils.UIMODE_CREATIVE)
			{
				if (useCompatWorkloadSelection)
				{
					var workloadVersion = Utils.GetTestVersionFromUiString(Properties.Settings.Default.WorkloadCompatabilityModeSelectionCreative);
					m_Planner.EnableSuite(BenchmarkTestType.GetTestByBaseTypeAndVersion(BenchmarkTestType.BaseType.Creative, workloadVersion), true);
				}
				else
				{
					m_Planner.EnableSuite(BenchmarkTestType.Pcm85Creative, true);
				}

			}
			if (mode == Utils.UIMODE_WORK)
			{
				if (useCompatWorkloadSelection)
				{
					var workloadVersion = Utils.GetTestVersionFromUiString(Properties.Settings.Default.WorkloadCompatabilityModeSelectionWork);
					m_Planner.EnableSuite(BenchmarkTestType.GetTestByBaseTypeAndVersion(BenchmarkTestType.BaseType.Work, workloadVersion), true);
				}
				else
				{
					m_Planner.EnableSuite(BenchmarkTestType.Pcm85Work, true);
				}

			}
			if (mode == Utils.UIMODE_APPLICATIONS)
			{
				// Defaults to the office application test; when the other radio button is checked,
				// its test is used instead, picked by version in compatibility mode.
				var testType = BenchmarkTestType.Pcm8MicrosoftOffice;

				bool? state = benchmarkTabContent.radioButtonAdvancedAdobeCreativeSuiteTest.IsChecked;
				if (state != null && state == true)
					if (benchmarkTabContent.radioButtonAdvancedAdobeCreativeSuiteTest.IsChecked == true)
					{
						if (useCompatWorkloadSelection)
						{
							var workloadVersion = Utils.GetTestVersionFromUiString(Properties.Settings.Default.WorkloadCompatabilityModeSelectionAdobeCreativeSuite);
							testType = BenchmarkTestType.GetTestByBaseTypeAndVersion(BenchmarkTestType.BaseType.Adobe, workloadVersion);
						}
						else
						{
							testType = BenchmarkTestType.Pcm85AdobeCreativeCloudv2;
						}
					}

				// Compares the test's workload sets with the checkboxes in stackPanelWorkloads; a
				// set that is missing from the dictionary or mapped to false counts as unchecked.
				// Example: the test has sets A, B and C, and only A and B are checked, so just
				// those sets are enabled. With all three checked, the whole suite is enabled, and
				// a test with no sets leaves allWorkloadsSelected true.
				var testWorksets = BenchmarkStructure.GetWorkloadSets(testType);
				var selectedWorkloadSetTypes = Utils.GetEnabledSets(benchmarkTabContent.stackPanelWorkloads);

				bool allWorkloadsSelected = true;
				foreach (var el in testWorksets)
				{
					bool found = false;
					if (selectedWorkloadSetTypes.ContainsKey(el) && selectedWorkloadSetTypes[el])
						found = true;

					if (!found)
						allWorkloadsSelected = false;
				}

				if (allWorkloadsSelected)
				{
					// all sets are selected in the suite selection, enable the whole test
					m_Planner.EnableSuite(testType, true);

				}
				else
				{
					m_Planner.EnableSets(selectedWorkloadSetTypes);
				}


			}
			if (mode == Utils.UIMODE_STORAGE)
			{

				// The storage suite is enabled only after the selected drive passes
				// SetSelectedDrive, which also sets the planner's storage path; on failure the
				// method returns before the GUI is prepared.
				if (SetSelectedDrive(benchmarkTabContent.comboBoxAdvancedStoragePath))
				{
					if (useCompatWorkloadSelection)
					{
						var workloadVersion = Utils.GetTestVersionFromUiString(Properties.Settings.Default.WorkloadCompatabilityModeSelectionStorage);
						m_Planner.EnableSuite(BenchmarkTestType.GetTestByBaseTypeAndVersion(BenchmarkTestType.BaseType.Storage, workloadVersion), true);
					}
					else
					{
						m_Planner.EnableSuite(BenchmarkTestType.Pcm85Storagev2, true);
					}

				}
				else
				{
					return; // Drive selection fail
				}
			}
			if (mode == Utils.UIMODE_DEVELOPER)
			{
				developerTabContent.UpdateRunSettings(m_Planner);
			}

			m_Controller.EnableSystemManager = m_Controller.Options.SystemManager;
			// Stored on the window because the finalize and refresh steps run later, after this
			// method has returned.
			this.developerRun = isDeveloperRun;
			this.tuningRun = false;
			PrepareGuiForBenchmark();
			// Starts the first loop; the remaining work continues through the dispatcher polling
			// chain.
			BenchmarkFlowRun();
		}

		/// <summary>
		/// Runs one loop. It stops at once if the user canceled, logs the loop number when more
		/// than one loop is planned, clears the previous result and starts the controller. Example:
		/// on loop 2 of 3, the log message is formatted with 2 and 3.
		/// </summary>
		private void BenchmarkFlowRun()
		{

			if (HasGuiCanceled)
			{
				BenchmarkFlowFinishRun();
				return;
			}

			if (m_LoopCount > 1)
			{
				AddGlobalLogMessage(string.Format(Utils.GetString("progress.log.loop"), m_CurrentLoop, m_LoopCount));
			}

			m_Controller.ClearResult();
			m_Controller.Run(m_Planner);
			BenchmarkFlowWaitBenchmarkRun();
		}

		/// <summary>
		/// Polls the running benchmark every 100 ms through Background-priority dispatcher calls.
		/// Once the run stops, a canceled run skips finalization and goes straight to
		/// BenchmarkFlowFinishRun. A completed run has its result finalized on a thread-pool thread
		/// while BenchmarkFlowWaitFinalize polls for it.
		/// </summary>
		private void BenchmarkFlowWaitBenchmarkRun()
		{
			// If test is running
			if (m_Controller.BenchmarkRun.Running)
			{
				// Sleep 100ms
				System.Threading.Thread.Sleep(100);

				this.Dispatcher.BeginInvoke(DispatcherPriority.Background, (SendOrPostCallback)delegate(object param0)
				{
					BenchmarkFlowWaitBenchmarkRun();
				
				}, null);
			}
			else if (HasGuiCanceled || m_Controller.HasRunCanceled)
			{
				progressWindow.SetProgressText("");

				// finalize cleanup
				BenchmarkFlowFinishRun();
			}
			else
			{
				progressWindow.SetProgressText(Utils.GetString("progress.nowRunning.finalizing"));
				AddGlobalLogMessage(Utils.GetString("progress.log.finalizing"));

				// Finalize result in the background as it can require significant amount of time
				m_ResultFinalized = false;
				// The flag is cleared before the work item is queued, so the wait below cannot see
				// the true value left from the previous loop.
				ThreadPool.QueueUserWorkItem(new WaitCallback(this.ThreadFinalizeResult));


				BenchmarkFlowWaitFinalize();
			}
		}

		/// <summary>
		/// Runs on a thread-pool thread; the flag is set only after FinalizeResult returns, so the
		/// wait chain moves on only once finalization has completed.
		/// </summary>
		private void ThreadFinalizeResult(object dummy)
		{
			m_Controller.FinalizeResult();
			m_ResultFinalized = true;
		}

		/// <summary>
		/// Waits for the background finalization, then saves and submits. The Basic edition never
		/// auto-saves or writes the result file into the log folder. A save failure is logged with
		/// the exception text and the flow carries on. Submission is skipped for developer runs or
		/// when auto-submit is off.
		/// </summary>
		private void BenchmarkFlowWaitFinalize()
		{
			// If result not finalized, wait
			if (m_ResultFinalized == false)
			{
				// Sleep 100ms
				System.Threading.Thread.Sleep(100);

				this.Dispatcher.BeginInvoke(DispatcherPriority.Background, (SendOrPostCallback)delegate(object param0)
				{
					BenchmarkFlowWaitFinalize();

				}, null);

				return;
			}

			if (m_Controller.Options.AutoSave && m_Controller.LicenseManager.Edition != LicenseManager.ProductEdition.Basic)
			{
				try
				{
					string savedUnique = m_Controller.SaveUnique("");
					AddGlobalLogMessage(string.Format(Utils.GetString("progress.log.saved"), savedUnique));
				}
				catch (Exception ex)
				{
					AddGlobalLogMessage(string.Format(Utils.GetString("progress.log.saveFail"), ex.ToString()));
				}
			}

			if (m_Controller.Options.ResultLog && m_Controller.LicenseManager.Edition != LicenseManager.ProductEdition.Basic)
			{
				try
				{
					// This copy goes into the current log folder, so the log and the result it
					// produced sit together.
					string savedUnique = m_Controller.SaveUnique(Path.Combine(m_Controller.Log.CurrentLogPath, "result.pcmark-8-result"));
					AddGlobalLogMessage(string.Format(Utils.GetString("progress.log.saved"), savedUnique));
				}
				catch (Exception ex)
				{
					AddGlobalLogMessage(string.Format(Utils.GetString("progress.log.saveFail"), ex.ToString()));
				}
			}

			if (m_Controller.Options.AutoSubmit && !developerRun)
			{
				progressWindow.SetProgressText(Utils.GetString("progress.nowRunning.submitting"));
				AddGlobalLogMessage(Utils.GetString("progress.log.submitting"));
				// Submit returns while posting goes on; BenchmarkFlowWaitSubmit polls IsPosting
				// before ending the loop.
				m_Controller.Submit(m_Controller.OnlineInstructionsFromOptions);
				BenchmarkFlowWaitSubmit();
			}
			else
			{
				BenchmarkFlowFinishRun();
			}
		}

		/// <summary>
		/// Polls IsPosting every 100 ms through the dispatcher, then ends the loop.
		/// </summary>
		private void BenchmarkFlowWaitSubmit()
		{
			// If still posting, wait
			if (m_Controller.IsPosting == true)
			{
				// Sleep 100ms
				System.Threading.Thread.Sleep(100);

				this.Dispatcher.BeginInvoke(DispatcherPriority.Background, (SendOrPostCallback)delegate(object param0)
				{
					BenchmarkFlowWaitSubmit();

				}, null);

				return;
			}

			BenchmarkFlowFinishRun();
		}

		/// <summary>
		/// Ends one loop. The counter is incremented first: with m_LoopCount 3, the checks after
		/// loops 1 and 2 see 2 and 3 and start another loop, and after loop 3 the value 4 ends the
		/// run. A cancel or an error ends the run early, and when no further loop starts,
		/// RefreshGuiAfterBenchmarkRun restores the GUI.
		/// </summary>
		private void BenchmarkFlowFinishRun()
		{
			// If we still have loops to go..
			m_CurrentLoop += 1;
			if (!HasGuiCanceled && !m_Controller.HasRunCanceled
				&& !m_Controller.HasRunErred && m_CurrentLoop <= m_LoopCount)
			{
				BenchmarkFlowRun();
			}
			else
			{
				RefreshGuiAfterBenchmarkRun();
			}

			// close and dispose the watcher module
			if (m_watcher != null)
			{
				m_watcher.Dispose();
				m_watcher = null;
			}
		}

		/// <summary>
		/// ShowDialog returns false on cancel, so nothing is written. A save error goes to the
		/// shared error handler instead of propagating, and the result tab adds the file name only
		/// after a successful save.
		/// </summary>
		public void saveResult()
		{
			Microsoft.Win32.SaveFileDialog dlg = new Microsoft.Win32.SaveFileDialog();
			dlg.Title = Utils.GetString("results.browserTitle.save");
			dlg.Filter = Minotec.PCMark8.PCMark8Gui.Utils.GetString("browserFilter.result");

			if (dlg.ShowDialog().Value)
			{
				try
				{
					m_Controller.SaveResult(dlg.FileName);
					resultTabContent.AddViewFileName();
				}
				catch (Exception exc)
				{
					SimpleErrorHandler.Instance.Handle(new GeneralError(this, MessageCodeEnum.SavingResultsFailed,
						Utils.GetString("results.error.saveFail"), exc));
				}
			}
		}
		/// <summary>
		/// Writes the current result as XML at the default detail level and opens the file through
		/// the shell; failures are reported through the error handler.
		/// </summary>
		public void exportResult()
		{
			Microsoft.Win32.SaveFileDialog dlg = new Microsoft.Win32.SaveFileDialog();
			dlg.Title = Utils.GetString("results.browserTitle.exportTarget");
			dlg.Filter = Utils.GetString("browserFilter.exportedResultXml");

			if (dlg.ShowDialog().Value)
			{
				try
				{
					m_Controller.Export(dlg.FileName, UIController.DefaultResultExporterDetailLevel);
					m_Controller.OpenFileShellExecute(dlg.FileName);
				}
				catch (Exception exc)
				{
					SimpleErrorHandler.Instance.Handle(new GeneralError(this, MessageCodeEnum.ResultXmlExportFailed,
						Utils.GetString("results.error.exportFail"), exc));
				}
			}
		}

		/// <summary>
		/// The PDF export reuses the XML export's message code and error text.
		/// </summary>
		public void exportResultPDF()
		{
			Microsoft.Win32.SaveFileDialog dlg = new Microsoft.Win32.SaveFileDialog();
			dlg.Title = Utils.GetString("results.browserTitle.exportPdfTarget");
			dlg.Filter = Utils.GetString("browserFilter.exportedResultPdf");

			if (dlg.ShowDialog().Value)
			{
				try
				{
					m_Controller.ExportPdf(dlg.FileName);
					m_Controller.OpenFileShellExecute(dlg.FileName);
				}
				catch (Exception exc)
				{
					SimpleErrorHandler.Instance.Handle(new GeneralError(this, MessageCodeEnum.ResultXmlExportFailed,
						Utils.GetString("results.error.exportFail"), exc));
				}
			}
		}


		/// <summary>
		/// Uses two dialogs: several saved result files are picked, then one XML target receives
		/// all of them. Canceling either dialog stops without exporting.
		/// </summary>
		public void exportSavedResult()
		{
			Microsoft.Win32.OpenFileDialog dlgSelect = new Microsoft.Win32.OpenFileDialog();
			dlgSelect.Title = Utils.GetString("results.browserTitle.exportSource");
			dlgSelect.Filter = Utils.GetString("browserFilter.result");
			dlgSelect.Multiselect = true;

			if (dlgSelect.ShowDialog().Value)
			{
				Microsoft.Win32.SaveFileDialog dlgSave = new Microsoft.Win32.SaveFileDialog();
				dlgSave.Title = Utils.GetString("results.browserTitle.exportTarget");
				dlgSave.Filter = Utils.GetString("browserFilter.exportedResultXml");

				if (dlgSave.ShowDialog().Value)
				{
					try
					{
						m_Controller.ExportXmlFiles(dlgSelect.FileNames, dlgSave.FileName, UIController.DefaultResultExporterDetailLevel);
						m_Controller.OpenFileShellExecute(dlgSave.FileName);
					}
					catch (Exception exc)
					{
						SimpleErrorHandler.Instance.Handle(new GeneralError(this, MessageCodeEnum.ResultXmlExportFailed,
							Utils.GetString("results.error.exportFail"), exc));
					}
				}
			}
		}

		/// <summary>
		/// Exports each chosen result to PDF in a folder picked with the Windows Forms folder
		/// browser, then opens that folder; only an OK result continues.
		/// </summary>
		public void exportSavedResultPDF()
		{
			Microsoft.Win32.OpenFileDialog dlgSelect = new Microsoft.Win32.OpenFileDialog();
			dlgSelect.Title = Utils.GetString("results.browserTitle.exportSource");
			dlgSelect.Filter = Utils.GetString("browserFilter.result");
			dlgSelect.Multiselect = true;

			if (dlgSelect.ShowDialog().Value)
			{
				System.Windows.Forms.FolderBrowserDialog dlgSave = new System.Windows.Forms.FolderBrowserDialog();
				dlgSave.Description = Utils.GetString("results.browserTitle.exportDirectoryTarget");

				if (System.Windows.Forms.DialogResult.OK == dlgSave.ShowDialog())
				{
					try
					{
						string[] fileNames = dlgSelect.FileNames;
						m_Controller.ExportPdfFiles(fileNames, dlgSave.SelectedPath);
						m_Controller.OpenFileShellExecute(dlgSave.SelectedPath);
					}
					catch (Exception exc)
					{
						SimpleErrorHandler.Instance.Handle(new GeneralError(this, MessageCodeEnum.ResultXmlExportFailed,
							Utils.GetString("results.error.exportFail"), exc));
					}
				}
			}
		}

		/// <summary>
		/// Submits the chosen saved files with ViewOnline set on the instructions built from the
		/// options.
		/// </summary>
		public void submitSavedResult()
		{
			Microsoft.Win32.OpenFileDialog dlgSelect = new Microsoft.Win32.OpenFileDialog();
			dlgSelect.Title = Utils.GetString("results.browserTitle.submitSource");
			dlgSelect.Filter = Utils.GetString("browserFilter.result");
			dlgSelect.Multiselect = true;

			if (dlgSelect.ShowDialog().Value)
			{
				OnlineInstructions instructions = m_Controller.OnlineInstructionsFromOptions;
				instructions.ViewOnline = true;
				m_Controller.SubmitSaved(dlgSelect.FileNames, instructions);
			}
		}

		/// <summary>
		/// Saves settings and closes the controller, then closes the progress window and destroys
		/// the other helper windows so none stays open after the main window.
		/// </summary>
		private void Window_Closed(object sender, EventArgs e)
		{
			// update the selected setttings
			Settings.Default.Save();
			m_Controller.Close(true);
			progressWindow.Close();
            notificationWindow.Destroy();
            runDetailsWindow.Destroy();
            alertWindow.Destroy();
			benchmarkTabContent.Dispose();
            resultTabContent.hideDetailsWindow();
			helpTabContent.hideCreditsWindow();
		}

		/// <summary>
		/// Log lines can arrive from worker threads; they are queued here under a lock and moved
		/// into the text box on the UI thread.
		/// </summary>
		private List<string> m_LocalLogMessageBuffer = new List<string>();
		private List<string> m_TuningLogMessageBuffer = new List<string>();

		/// <summary>
		/// Ignores null or empty messages and appends CRLF when missing, so each buffered entry
		/// ends as one line. Every call queues a drain on the dispatcher; the first drain takes all
		/// pending lines, so later drains may find the buffer empty.
		/// </summary>
		public void AddLocalLogMessage(string message)
		{
			if (message != null && message != "")
			{
				if (message.EndsWith("\r\n") == false)
				{
					message = message + "\r\n";
				}

				lock (m_LocalLogMessageBuffer)
				{
					m_LocalLogMessageBuffer.Add(message);
				}

				this.Dispatcher.BeginInvoke(DispatcherPriority.Background, (SendOrPostCallback)delegate(object param0)
				{
					UpdateLocalLog();

				}, null);
			}
		}

		/// <summary>
		/// Runs on the UI thread. Appending inside the lock stops a worker from adding a line
		/// between the loop and Clear, which would lose that line.
		/// </summary>
		private void UpdateLocalLog()
		{
			logTabContent.logStart();
			lock (m_LocalLogMessageBuffer)
			{
				foreach (var i in m_LocalLogMessageBuffer)
				{
					logTabContent.textBoxLog.AppendText(i);
				}
				m_LocalLogMessageBuffer.Clear();
			}

			// Scroll to bottom
			logTabContent.textBoxLog.ScrollToEnd();
		}

		/// <summary>
		/// Same buffering as AddLocalLogMessage, but feeding the tuning tab's log box.
		/// </summary>
		private void AddTuningLogMessage(string message)
		{
			if (message != null && message != "")
			{
				if (message.EndsWith("\r\n") == false)
				{
					message = message + "\r\n";
				}

				lock (m_TuningLogMessageBuffer)
				{
					m_TuningLogMessageBuffer.Add(message);
				}

				this.Dispatcher.BeginInvoke(DispatcherPriority.Background, (SendOrPostCallback)delegate(object param0)
				{
					UpdateTuningLog();

				}, null);
			}
		}

		private void UpdateTuningLog()
		{
			tuningTabContent.logStart();
			lock (m_TuningLogMessageBuffer)
			{
				foreach (var i in m_TuningLogMessageBuffer)
				{
					tuningTabContent.textBoxTuningLog.AppendText(i);
				}
				m_TuningLogMessageBuffer.Clear();
			}

			// Scroll to bottom
			tuningTabContent.textBoxTuningLog.ScrollToEnd();
		}

		/// <summary>
		/// Writes through the controller's log instead of the log tab's buffer.
		/// </summary>
		private void AddGlobalLogMessage(string message)
		{
			m_Controller.Log.AddTimedEntry(message);
		}

		/// <summary>
		/// Locks the tuning run buttons, clears the old result, marks the run active and resets the
		/// cancel flag before BeginBenchmark. The progress window then shows and the main window is
		/// minimized. RefreshGuiAfterTuningRun undoes most of these steps.
		/// </summary>
		public void PrepareGuiForTuning()
		{
			tuningTabContent.EnableDisableRunButtons(false);

			ResetResultView();

			m_BenchmarkRunning = true;
			m_HasGuiCanceled = false;
			logTabContent.buttonLogCancel.IsEnabled = true;

			waitIndicator.showMe(false, Utils.GetString("pleaseWaitDialog.label.test"), true);
			m_Controller.BeginBenchmark();

			progressWindow.Reset();
			progressWindow.ShowMe(true, m_Controller.Options.SimulateBattery);
			waitIndicator.showMe(true, Utils.GetString("pleaseWaitDialog.label.test"), true);

			WindowState = WindowState.Minimized;
		}

		public void RefreshGuiAfterTuningRun()
		{
			m_BenchmarkRunning = false;
			logTabContent.buttonLogCancel.IsEnabled = false;

			progressWindow.ShowMe(false, false);
			waitIndicator.showMe(false, "", true);

			// An errored tuning run makes the log tab visible, as it is for benchmark runs.
			if (m_Controller.HasRunErred)
			{
				tabLog.Visibility = Visibility.Visible;
			}

			m_Controller.EndBenchmark();

			tuningTabContent.EnableDisableRunButtons(null);

			WindowState = WindowState.Normal;
		}

		/// <summary>
		/// Result view and flags are reset first, then the progress window shows and the window is
		/// minimized. The start time is recorded, and BeginBenchmark comes last;
		/// RefreshGuiAfterBenchmarkRun pairs it with EndBenchmark.
		/// </summary>
		public void PrepareGuiForBenchmark()
		{
			ResetResultView();

			m_BenchmarkRunning = true;
			m_HasGuiCanceled = false;
			logTabContent.buttonLogCancel.IsEnabled = true;

			progressWindow.Reset();
			progressWindow.ShowMe(true, m_Controller.Options.SimulateBattery);
			WindowState = WindowState.Minimized;
			waitIndicator.showMe(true, Utils.GetString("pleaseWaitDialog.label.test"), true);

			m_BenchmarkStartTime = DateTime.Now.ToString("G");
			m_Controller.BeginBenchmark();
		}

		/// <summary>
		/// Shows the result only when the run was not canceled; an errored run then goes to the log
		/// tab, or to the results tab in the Basic edition. The error dialog and the visible log
		/// tab follow any error, canceled or not.
		/// </summary>
		public void RefreshGuiAfterBenchmarkRun()
		{
			m_BenchmarkRunning = false;
			logTabContent.buttonLogCancel.IsEnabled = false;

			progressWindow.ShowMe(false, false);
			waitIndicator.showMe(false, "", true);
			WindowState = WindowState.Normal;
			if (!HasGuiCanceled && !m_Controller.HasRunCanceled)
			{
				ViewCurrentResult(developerRun);

				if (m_Controller.HasRunErred)
				{
					if (m_Controller.LicenseManager.Edition == LicenseManager.ProductEdition.Basic)
					{
						// results not able to be seen in basic edition, so go to results tab to show something
						this.TopLevelTabs.SelectedItem = tabResults;
					}
					else
					{
						// go to log view
						this.TopLevelTabs.SelectedItem = tabLog;
					}
				}
				else
				{
					this.TopLevelTabs.SelectedItem = tabResults;
				}
			}

			if (m_Controller.HasRunErred == true)
			{
				tabLog.Visibility = Visibility.Visible;

				// Show error message with stack trace if available.

				SimpleErrorHandler.Instance.Handle(m_Controller.RunError);
			}

			m_Controller.EndBenchmark();
		}

		public bool HasGuiCanceled
		{
			get { return m_HasGuiCanceled; }
		}

		private void BenchmarkLogEvent(object sender, BenchmarkLogEventArgs args)
		{
			AddLocalLogMessage(args.Message);
		}

		/// <summary>
		/// Raised by the controller, possibly off the UI thread, so each case queues its control
		/// updates on the dispatcher. Battery waits show and hide a notification, set events drive
		/// the progress window, and the Cancel event leads to cancelBenchmark on the UI thread.
		/// </summary>
		private void BenchmarkRunEvent(object sender, BenchmarkRunEventArgs args)
		{

			switch (args.EventType)
			{
				case BenchmarkRunEventArgs.Type.BeginSystemInfoCollect:
					this.Dispatcher.BeginInvoke(DispatcherPriority.Background, (SendOrPostCallback)delegate(object param0)
					{
						progressWindow.Reset();
						progressWindow.SetHeaderPhaseText(Utils.GetString("progress.nowRunning.systeminfo"));
					
					}, null);
					break;
				case BenchmarkRunEventArgs.Type.BeginSet:
					this.Dispatcher.BeginInvoke(DispatcherPriority.Background, (SendOrPostCallback)delegate(object param0)
					{
						progressWindow.InitProgress(args);
					
					}, null);
					break;
				case BenchmarkRunEventArgs.Type.BeginWaitBatteryLevel:
					this.Dispatcher.BeginInvoke(DispatcherPriority.Background, (SendOrPostCallback)delegate(object param0)
					{
						notificationWindow.showMessage(Utils.GetString("errorMessage.notEnoughBattery.header"), Utils.GetString("errorMessage.notEnoughBattery"));
					}, null);
					break;
				case BenchmarkRunEventArgs.Type.BeginSetWork:
					this.Dispatcher.BeginInvoke(DispatcherPriority.Background, (SendOrPostCallback)delegate(object param0)
					{
						progressWindow.SetTestDescriptions(args, m_Planner, m_BenchmarkStartTime);
						progressWindow.SetWaiting();
					}, null);
					break;
				case BenchmarkRunEventArgs.Type.EndWaitBatteryLevel:
					this.Dispatcher.BeginInvoke(DispatcherPriority.Background, (SendOrPostCallback)delegate(object param0)
					{
						notificationWindow.doHide();
					}, null);
					break;
				case BenchmarkRunEventArgs.Type.BeginWaitBatteryDischarging:
					this.Dispatcher.BeginInvoke(DispatcherPriority.Background, (SendOrPostCallback)delegate(object param0)
					{
						notificationWindow.showMessage(Utils.GetString("errorMessage.pluggedIn.header"), Utils.GetString("errorMessage.pluggedIn"));
					}, null);
					break;
				case BenchmarkRunEventArgs.Type.EndWaitBatteryDischarging:
					this.Dispatcher.BeginInvoke(DispatcherPriority.Background, (SendOrPostCallback)delegate(object param0)
					{
						notificationWindow.doHide();
					}, null);
					break;
				case BenchmarkRunEventArgs.Type.WorkloadPrimaryResult:
					// The message text is built when the event arrives and captured by the queued
					// delegate; tuning runs also send it to the tuning log, which does its own
					// marshalling.
					string msg = BenchmarkRunEventTranslator.WorkloadPrimaryResultDetails(args);

					if (tuningRun)
						AddTuningLogMessage(msg);


					this.Dispatcher.BeginInvoke(DispatcherPriority.Background, (SendOrPostCallback)delegate(object param0)
					{
						progressWindow.AddResult(msg);
					}, null);
					break;
				// Secondary results reach only the tuning log; normal runs ignore them.
				case BenchmarkRunEventArgs.Type.WorkloadSecondaryResult:
					if (tuningRun)
					{
						var msg2 = BenchmarkRunEventTranslator.WorkloadSecondaryResultDetails(args);
						AddTuningLogMessage(msg2);
					}
					
					break;
				case BenchmarkRunEventArgs.Type.EndSetWork:
					this.Dispatcher.BeginInvoke(DispatcherPriority.Background, (SendOrPostCallback)delegate(object param0)
					{
						progressWindow.SetTestDescriptions(args);
					}, null);
					break;
				case BenchmarkRunEventArgs.Type.EndSet:
					this.Dispatcher.BeginInvoke(DispatcherPriority.Background, (SendOrPostCallback)delegate(object param0)
					{
						progressWindow.InitProgress(args);
					}, null);
					break;
				case BenchmarkRunEventArgs.Type.Cancel:
					this.Dispatcher.BeginInvoke(DispatcherPriority.Background, (SendOrPostCallback)delegate(object param0)
					{
						cancelBenchmark();
					}, null);
					break;
				case BenchmarkRunEventArgs.Type.BeginMainTest:
					this.Dispatcher.BeginInvoke(DispatcherPriority.Background, (SendOrPostCallback)delegate(object param0)
					{
						// Shows display names for the OpenCL 1.1 and 1.2 devices the planner
						// holds.
						progressWindow.SetOpenCLDevices(OpenCLDeviceScanner.Instance.FindDeviceDisplayName(m_Planner.OpenCL11Device), OpenCLDeviceScanner.Instance.FindDeviceDisplayName(m_Planner.OpenCL12Device));
					}, null);
					break;

			}
		}

		/// <summary>
		/// This only asks the run to stop. The GUI cancel state is set when the Cancel event
		/// arrives.
		/// </summary>
		public void cancelBenchmarkByUser()
		{
			m_Controller.BenchmarkRun.Cancel();
		}

		/// <summary>
		/// Runs on the UI thread from the Cancel run event. Setting m_HasGuiCanceled makes the
		/// polling chain skip finalization and stop looping, before the window is restored and the
		/// alert is shown.
		/// </summary>
		private void cancelBenchmark()
		{
			m_HasGuiCanceled = true;
			logTabContent.buttonLogCancel.IsEnabled = false;
			progressWindow.ShowMe(false, false);
			WindowState = WindowState.Normal;
			
			alertWindow.ShowDialog(Utils.GetString("alert.benchmark.cancelled"), false);
		}
		
		private void ResetResultView()
		{
			resultTabContent.reset();
		}

		/// <summary>
		/// Shows the result on the result tab, then writes the benchmark info, results and system
		/// info lines from the result parser into the log, in that order.
		/// </summary>
		private void ViewCurrentResult(bool isDeveloperRun)
		{
			resultTabContent.viewResult(isDeveloperRun);

			var array = m_Controller.ResultParser.DumpBenchmarkInfo();
			foreach (var item in array)
			{
				AddGlobalLogMessage(item);
			}

			foreach (var item in m_Controller.ResultParser.DumpResults())
			{
				AddGlobalLogMessage(item);
			}

			foreach (var item in m_Controller.ResultParser.DumpSystemInfo())
			{
				AddGlobalLogMessage(item);
			}
		}

		/// <summary>
		/// Reads the current edition and key from the license manager and rebuilds the tab
		/// visibility for that edition.
		/// </summary>
		private void CheckRegistration()
		{
			LicenseManager.ProductEdition Edition = m_Controller.LicenseManager.Edition;
			helpTabContent.labelHelpUpgradeKey.Text = m_Controller.LicenseManager.Key;

			ActivateApplicationView(Edition, false);
		}
		
		/// <summary>
		/// Hides every top-level tab, then shows help and home plus the tabs the edition allows.
		/// Developer is the only edition that shows the options and developer tabs here, and
		/// editions outside the switch get the Basic set. The title and edition label use the
		/// license manager's edition, not the view argument. If the selected tab ends up hidden,
		/// the first visible tab in item order is selected.
		/// </summary>
		private void ActivateApplicationView(LicenseManager.ProductEdition view, bool initialize)
		{
			Title = Minotec.PCMark8.PCMarkEssence.Name.BuildName(m_Controller.LicenseManager.Edition);

			helpTabContent.labelHelpEdition.Text = Minotec.PCMark8.PCMarkEssence.Name.BuildName(m_Controller.LicenseManager.Edition);
			// Disable all content
			foreach (TabItem item in TopLevelTabs.Items)
			{
				item.Visibility = Visibility.Collapsed;
			}


			// Always show these
			tabHelp.Visibility = Visibility.Visible;
			homeTab.Visibility = Visibility.Visible;

			// Always show test requirements
			checkTestRequirements();

			// Show allowed content
			switch (view)
			{
				case LicenseManager.ProductEdition.Basic:
					tabResults.Visibility = Visibility.Visible;
					tabBenchmarking.Visibility = Visibility.Visible;
					tabLog.Visibility = Visibility.Visible;
					break;
				case LicenseManager.ProductEdition.Advanced:
					tabTuning.Visibility = Visibility.Visible;
					tabResults.Visibility = Visibility.Visible;
					tabBenchmarking.Visibility = Visibility.Visible;
					tabLog.Visibility = Visibility.Visible;
					break;
				case LicenseManager.ProductEdition.Professional:
					tabTuning.Visibility = Visibility.Visible;
					tabLog.Visibility = Visibility.Visible;
					tabResults.Visibility = Visibility.Visible;
					tabBenchmarking.Visibility = Visibility.Visible;
					break;
				case LicenseManager.ProductEdition.ProfessionalWithoutPowerMeasurement:
					tabTuning.Visibility = Visibility.Visible;
					tabLog.Visibility = Visibility.Visible;
					tabResults.Visibility = Visibility.Visible;
					tabBenchmarking.Visibility = Visibility.Visible;
					break;
				case LicenseManager.ProductEdition.Developer:
					tabOptions.Visibility = Visibility.Visible;
					tabTuning.Visibility = Visibility.Visible;
					tabLog.Visibility = Visibility.Visible;
					tabDeveloper.Visibility = Visibility.Visible;
					tabResults.Visibility = Visibility.Visible;
					tabBenchmarking.Visibility = Visibility.Visible;
					break;
				default:
					tabResults.Visibility = Visibility.Visible;
					tabBenchmarking.Visibility = Visibility.Visible;
					tabLog.Visibility = Visibility.Visible;
					break;
			}

			// Each tab content adapts its own controls to the edition; only helpTabContent also
			// receives the initialize flag.
			welcomeTabContent.InitEdition(view);
			benchmarkTabContent.InitEdition(view);
			resultTabContent.InitEdition(view);
			helpTabContent.InitEdition(view, initialize);

			// Make sure some tab is visible
			var s = TopLevelTabs.SelectedItem as TabItem;
			if (s == null || s.Visibility != Visibility.Visible)
			{
				foreach (TabItem item in TopLevelTabs.Items)
				{
					if (item.Visibility == Visibility.Visible)
					{
						TopLevelTabs.SelectedItem = item;
						break;
					}
				}
			}
		}
		/// <summary>
		/// Writes the log tab's current text as shown, not the controller's own log.
		/// </summary>
		public void saveLog()
		{
			Microsoft.Win32.SaveFileDialog dlg = new Microsoft.Win32.SaveFileDialog();
			dlg.Title = Utils.GetString("log.browserTitle.save");
			dlg.Filter = Minotec.PCMark8.PCMark8Gui.Utils.GetString("browserFilter.text");


			if (dlg.ShowDialog().Value)
			{
				System.IO.File.WriteAllText(dlg.FileName, logTabContent.textBoxLog.Text);
			}
		}

		/// <summary>
		/// Logs the attempt first, so the file name is in the log even if loading fails. On failure
		/// the error is reported and the result view is reset, so no partial result stays shown.
		/// </summary>
		public void loadResult()
		{
			Microsoft.Win32.OpenFileDialog dlg = new Microsoft.Win32.OpenFileDialog();
			dlg.Title = Utils.GetString("results.browserTitle.load");
			dlg.Filter = Utils.GetString("browserFilter.result");
			dlg.Multiselect = false;

			if (dlg.ShowDialog().Value)
			{
				AddGlobalLogMessage(string.Format(Utils.GetString("results.log.load"), dlg.FileName));
				try
				{
					m_Controller.LoadResult(dlg.FileName);
					ViewCurrentResult(false);	// Cant be developer run
					TopLevelTabs.SelectedItem = tabResults;

				}
				catch (Exception ex)
				{
					SimpleErrorHandler.Instance.Handle(new GeneralError(this, MessageCodeEnum.ResultLoadFailed,
						Utils.GetString("results.error.loadFail"), ex));

					ResetResultView();
				}
			}
		}


		public void navigateToUrl(string url)
		{
			m_Controller.OpenFileShellExecute(url);
		}

		/// <summary>
		/// Stops if the user declines. After the key is cleared, the view is forced to Basic
		/// directly rather than read again from the license manager.
		/// </summary>
		public void unRegister()
		{
			if (QuestionWindow.ShowDialog(Utils.GetString("help.confirm.unregister.title"),
				Utils.GetString("help.confirm.unregister.title.short"),
				Utils.GetString("help.confirm.unregister.message")) == false)
				return;

			// Clear the key
			m_Controller.LicenseManager.ClearKey();

			helpTabContent.labelHelpUpgradeKey.Text = "";

			ActivateApplicationView(LicenseManager.ProductEdition.Basic, false);

			// Disable the speed run option for the basic version
			Options.Default.SpeedRun = false;
		}

		/// <summary>
		/// Shows the wait indicator and trims the key on the UI thread, then validates on a pool
		/// thread; ValidateKeyFinish hides the indicator when the result comes back.
		/// </summary>
		public void register(string key)
		{
			waitIndicator.showMe(true, Utils.GetString("help.header.pleaseWait"), true);
			
			key = key.Trim();

			// Do the slow com in a background thread to keep gui responsive
			ThreadPool.QueueUserWorkItem(new WaitCallback(ValidateKeyThreaded), key);
		}

		/// <summary>
		/// Runs on a thread-pool thread and passes the Online option to ValidateKey; the finish
		/// step is queued back to the UI thread.
		/// </summary>
		private void ValidateKeyThreaded(object key)
		{
			m_Controller.LicenseManager.ValidateKey(key as string, m_Controller.Options.Online);

			this.Dispatcher.BeginInvoke(DispatcherPriority.Background, (SendOrPostCallback)delegate(object param0)
			{
				ValidateKeyFinish(key as string);
			}, null);
		}

		/// <summary>
		/// With an upgraded license, both settings stores are reset for the new edition and the
		/// view is rebuilt. Otherwise a message from the license manager is shown with its info
		/// link, or, if it has none, the invalid-key notice.
		/// </summary>
		private void ValidateKeyFinish(string key)
		{
			waitIndicator.showMe(false, "", true);

			if (m_Controller.LicenseManager.IsLicenseUpgraded())
			{
				helpTabContent.textBoxHelpRegister.Text = "";
				
				// Reset settings
				Minotec.PCMark8.PCMark8Gui.Properties.Settings.Default.Reset();
				Minotec.PCMark8.PCMarkEssence.Options.Default.Reset(m_Controller.LicenseManager.Edition);

				CheckRegistration();
				showInvalidRegistration(false, key);
			}
			else
			{
				// Show error
				if (!string.IsNullOrEmpty(m_Controller.LicenseManager.UIMessage))
				{

					SimpleErrorHandler.Instance.Handle(new GeneralError(this, MessageCodeEnum.OnlineValidationFailed,
					m_Controller.LicenseManager.UIMessage, m_Controller.LicenseManager.InfoUrl));
				}
				else
				{
					showInvalidRegistration(true, key);
				}
			}
		}

		public void buttonUpgrade_Click(object sender, RoutedEventArgs e)
		{
			m_Controller.OpenFileShellExecute(Utils.GetString("url.upgrade"));
		}
		/// <summary>
		/// The wait indicator stays up until SubmitThread has seen IsPosting turn false and called
		/// SubmitFinish on the UI thread.
		/// </summary>
		public void submitResult()
		{
			waitIndicator.showMe(true, Utils.GetString("pleaseWaitDialog.label.sendingResults"), true);

			// Do the min 5sec com in a background thread to keep gui responsive
			ThreadPool.QueueUserWorkItem(new WaitCallback(SubmitThread), null);
		}

		/// <summary>
		/// Runs on a pool thread, so waiting on IsPosting in 100 ms steps does not block the
		/// window.
		/// </summary>
		private void SubmitThread(object dummy)
		{
			OnlineInstructions instructions = m_Controller.OnlineInstructionsFromOptions;
			instructions.ViewOnline = true;
			m_Controller.Submit(instructions);

			while (m_Controller.IsPosting)
			{
				Thread.Sleep(100);
			}

			this.Dispatcher.BeginInvoke(DispatcherPriority.Background, (SendOrPostCallback)delegate(object param0)
			{
				// Finish gui for returning thread
				SubmitFinish();
			}, null);
		}
		private void SubmitFinish()
		{
			waitIndicator.showMe(false, "", true);
		}

		public void viewRawSystemInfo()
		{
			m_Controller.ViewRawSystemInfo();
		}
		public void viewRawResult()
		{
			m_Controller.ViewRawResult();
		}

		/// <summary>
		/// Element 0 is the program path, so only the first real argument is used, as a result file
		/// to load; further arguments are ignored. Loading needs an upgraded license. Without one,
		/// and on a load error, a message naming the path goes to the error handler.
		/// </summary>
		private void HandleCommandLine()
		{
			string[] array = Environment.GetCommandLineArgs();

			if (array.Length > 1)
			{
				string FilePath = array[1];
				string message = "Tried to load file " + FilePath + " that was passed in as command line argument.";

				if (m_Controller.LicenseManager.IsLicenseUpgraded())
				{
					try
					{
						m_Controller.LoadResult(FilePath);
						TopLevelTabs.SelectedItem = tabResults;
						ViewCurrentResult(false);	// Cant be developer run ever after file is load
					}
					catch (Exception ex)
					{
						SimpleErrorHandler.Instance.Handle(new GeneralError(this, MessageCodeEnum.ResultLoadFailed,
							Utils.GetString("results.error.loadFail"),ex.Message + "\n" + message));

						ResetResultView();
					}
				}
				else
				{
					SimpleErrorHandler.Instance.Handle(new GeneralError(this, MessageCodeEnum.ResultLoadFailedNoLicense,
						Utils.GetString("results.error.loadNotSupportedInBasic"), message));
				}
			}
		}

		/// <summary>
		/// Asks for confirmation only while a run is active; answering no cancels the close.
		/// </summary>
		private void Window_Closing(object sender, CancelEventArgs e)
		{
			if (m_BenchmarkRunning)
			{
				if (QuestionWindow.ShowDialog(Utils.GetString("confirm.exit.title"),
					Utils.GetString("confirm.exit.title.short"),
					Utils.GetString("confirm.exit.message")) == false)
				{
					e.Cancel = true;
				}
			}
		}

		/// <summary>
		/// Resets both settings stores for the current edition, updates the benchmark tab's
		/// defaults notice from helpTabContent.CheckDefaults, and runs the suite selection click
		/// handler with null arguments.
		/// </summary>
		public void resetAll()
		{
			Properties.Settings.Default.Reset();
			Options.Default.Reset(m_Controller.LicenseManager.Edition);
			benchmarkTabContent.SetDefaultNotification(helpTabContent.CheckDefaults());
			benchmarkTabContent.checkBoxAdvancedSuiteSelection_Click(null, null);
		}

		/// <summary>
		/// Shows or hides the invalid-key notice on both the help and welcome tabs. A key starting
		/// with either of the two checked prefixes gets its own text formatted with
		/// SUPPORT_DOWNLOAD_URL, and any other key gets the generic text. Hiding fades out over
		/// 0.35 s and collapses the element when the fade ends.
		/// </summary>
		private void showInvalidRegistration(bool shown, string key)
		{
			if (shown)
			{
				string error = "";

				if (key.StartsWith("PCMVA"))
				{
					error = String.Format(Utils.GetString("help.error.invalidKey.pcmva"), SUPPORT_DOWNLOAD_URL);
				}
				else if (key.StartsWith("PCM7"))
				{
					error = String.Format(Utils.GetString("help.error.invalidKey.pcm7"), SUPPORT_DOWNLOAD_URL);
				}
				else
				{
					error = Utils.GetString("help.error.invalidKey");
				}

				helpTabContent.ErrorInvalidUpgradeKeyLabel.Text = error;
				welcomeTabContent.ErrorInvalidUpgradeKeyLabel.Text = error;

				helpTabContent.ErrorInvalidUpgradeKey.Visibility = Visibility.Visible;
				helpTabContent.ErrorInvalidUpgradeKey.AlphaTo(1, 0.35, AnimationTransitions.QuadEaseOut);

				welcomeTabContent.ErrorInvalidUpgradeKey.Visibility = Visibility.Visible;
				welcomeTabContent.ErrorInvalidUpgradeKey.AlphaTo(1, 0.35, AnimationTransitions.QuadEaseOut);
			}
			else
			{
				helpTabContent.ErrorInvalidUpgradeKey.AlphaTo(0, 0.35, AnimationTransitions.QuadEaseOut, 0).OnComplete((eo, p) => { helpTabContent.ErrorInvalidUpgradeKey.Visibility = Visibility.Collapsed; });
				welcomeTabContent.ErrorInvalidUpgradeKey.AlphaTo(0, 0.35, AnimationTransitions.QuadEaseOut, 0).OnComplete((eo, p) => { welcomeTabContent.ErrorInvalidUpgradeKey.Visibility = Visibility.Collapsed; });
			}
		}

		/// <summary>
		/// Rebuilds the list from fixed, removable and RAM drives. Tag holds the root path read by
		/// SetSelectedDrive, and Content adds the volume label, as in C:\ (Data). Reading the label
		/// throws for a drive that is not ready, so that drive is skipped. The entry matching
		/// selectedDrive is selected, otherwise the first entry.
		/// </summary>
		public void FillDriveList(ComboBox comboBox, string selectedDrive)
		{
			ComboBoxItem selectedItem = null;

			comboBox.Items.Clear();

			foreach (DriveInfo drive in DriveInfo.GetDrives())
			{
				if (drive.DriveType == DriveType.Fixed
					|| drive.DriveType == DriveType.Removable
					|| drive.DriveType == DriveType.Ram)
				{
					try
					{
						ComboBoxItem item = new ComboBoxItem();
						string driveName = drive.Name;
						if(drive.VolumeLabel != "")
						{
							driveName = driveName + " ("+drive.VolumeLabel+")";
						}
						item.Content = driveName;
						item.Tag = drive.Name;

						comboBox.Items.Add(item);

						// Check if this tag should be selected
						if (selectedDrive == drive.Name)
						{
							selectedItem = item;
						}
					}
					catch (Exception)
					{
					}
				}
			}
			if (selectedItem != null)
			{
				comboBox.SelectedItem = selectedItem;
			}
			else
			{
				comboBox.SelectedIndex = 0;
			}
		}

		/// <summary>
		/// Stores the chosen root path and copies the index to the matching combo box on the other
		/// tab. That combo's handler sets this one to the index it already has, which raises no
		/// further SelectionChanged, so the two handlers do not keep calling each other. Copying by
		/// index relies on both lists holding the drives in the same order.
		/// </summary>
		public void AdvancedSecondaryStoragePathChanged(object sender, SelectionChangedEventArgs e)
		{
			var comboBox = sender as ComboBox;
			var item = comboBox.SelectedItem as ComboBoxItem;

			if (item != null)
			{
				var tag = item.Tag as string;
				if (tag != null && tag != "")
				{
					Settings.Default.AdvancedSecondaryStoragePath = tag;
				}
			}


			if (sender == tuningTabContent.comboBoxAdvancedStoragePath)
			{
				benchmarkTabContent.comboBoxAdvancedStoragePath.SelectedIndex = tuningTabContent.comboBoxAdvancedStoragePath.SelectedIndex;
			}
			else if (sender == benchmarkTabContent.comboBoxAdvancedStoragePath)
			{
				tuningTabContent.comboBoxAdvancedStoragePath.SelectedIndex = benchmarkTabContent.comboBoxAdvancedStoragePath.SelectedIndex;
			}
		}

		/// <summary>
		/// True for a battery life run or when battery use is simulated; it reads the run mode left
		/// in the planner by the last run setup.
		/// </summary>
		public bool BatteryMode()
		{
			return (m_Planner.RunMode == BenchmarkPlanner.BenchmarkRunMode.BatteryLife || m_Controller.Options.SimulateBattery);
		}

		/// <summary>
		/// Maps the DirectX feature level to DeveloperDirectXLevel: it starts at 5 and is lowered
		/// only for major versions under 11, so 11.x keeps 5 and 10.1 gives 4. A failed query or
		/// missing DirectX 9 support disables the whole window and reports an error, and any
		/// exception sets level 0. The browser detection flag sets DeveloperIEVersion to 10 or 0.
		/// </summary>
		private void checkTestRequirements()
		{
			try
			{
				DetectDirectXSupport.Initialize();
				var dxTestStatus = DetectDirectXSupport.BestInstance;
				if (dxTestStatus.WasInitializationSuccessful == false
					|| DetectDirectXSupport.directX9Capable == false)
				{
					AddGlobalLogMessage("Checking DirectX compatibility failed. DirectX feature query failed with error message: " + dxTestStatus.ErrorMessage);
					ClearValue(TopmostProperty);
					IsEnabled = false;
					SimpleErrorHandler.Instance.Handle(new InitializationError(null, MessageCodeEnum.DirectXFeatureQueryFailed, "Checking DirectX compatibility failed.", "DirectX feature query failed with error message: " + dxTestStatus.ErrorMessage));
				}
				else
				{
					Console.WriteLine("DX Level: " + dxTestStatus.DxFeatureLevel.MajorVersion + "." + dxTestStatus.DxFeatureLevel.MinorVersion);

					Settings.Default.DeveloperDirectXLevel = 5; //DirectX level 11.1


					if (dxTestStatus.DxFeatureLevel.MajorVersion < 9)
					{
						Settings.Default.DeveloperDirectXLevel = 0; //No DirectX support
					}
					else if (dxTestStatus.DxFeatureLevel.MajorVersion < 10)
					{
						Settings.Default.DeveloperDirectXLevel = 2; //DirectX level 9.0
					}
					else if (dxTestStatus.DxFeatureLevel.MajorVersion < 11)
					{
						if (dxTestStatus.DxFeatureLevel.MinorVersion < 1)
						{
							Settings.Default.DeveloperDirectXLevel = 3; //DirectX level 10.0
						}
						else
						{
							Settings.Default.DeveloperDirectXLevel = 4; //DirectX level 10.1
						}
					}

				}
			}
			catch (Exception)
			{
				Settings.Default.DeveloperDirectXLevel = 0; //No DirectX support
			}



			if (applicationWorkloadSelector.nativeApplicationDetection.InternetExplorer10IsInstalled)
			{
				Settings.Default.DeveloperIEVersion = 10; //Found IE version 10
			}
			else
			{
				Settings.Default.DeveloperIEVersion = 0; //Ie is not installed
			}
		}

		private void WindowSizeChanged(object sender, SizeChangedEventArgs e)
		{
			double height = ActualHeight;
			double width = ActualWidth;

			// The log and tuning tabs receive the window's actual size so they can fit their
			// content to it.
			logTabContent.resize(width, height);
			tuningTabContent.resize(width, height);
		}

		public bool BatteryReadable
		{
			get
			{
				// BatteryStatus is created on the first read and reused afterwards.
				if (m_BatteryStatus == null)
				{
					m_BatteryStatus = new BatteryStatus();
				}
				return m_BatteryStatus.Readable;
			}
			set { return; }
		}

		/// <summary>
		/// Takes the root path from the selected item's Tag. No selection or a null tag reports an
		/// error and returns false. Otherwise it warns when free space is under 4 GB, and if the
		/// warning is accepted it stores the path as the planner's StoragePath. An empty tag
		/// returns false without a message.
		/// </summary>
		public bool SetSelectedDrive(ComboBox cb)
		{
			bool success = false;
			string path = "";

			ComboBoxItem selectedItem = (ComboBoxItem)cb.SelectedItem;
			if (selectedItem != null)
			{
				path = selectedItem.Tag as string;
				if (path != null)
				{
					success = true;

					DriveInfo driveInfo = new DriveInfo(path);
					// 4L keeps the product in long: 4 * 1024 * 1024 * 1024 = 4,294,967,296, which
					// overflows int. If free space is below that, declining the warning returns
					// false.
					if (driveInfo.TotalFreeSpace < 4L * 1024 * 1024 * 1024) /* 4GB */
					{
						if (!QuestionWindow.ShowDialog(Utils.GetString("advancedBenchmark.warning.secondaryStorageSpaceLow.title"),
							Utils.GetString("advancedBenchmark.warning.secondaryStorageSpaceLow.title.short"),
							Utils.GetString("advancedBenchmark.warning.secondaryStorageSpaceLow.message")))
							return false;
					}
				}
			}
			if (success == false)
			{
				// failed finding any drives

				SimpleErrorHandler.Instance.Handle(new GeneralError(this, MessageCodeEnum.UnknownErrorDuringBenchmarkRun,
					Utils.GetString("advancedBenchmark.error.secondaryStorageSelectionFail.message"), ""));
				return false;
			}

			if (path != "")
			{
				m_Planner.StoragePath = path;
				return true;
			}

			return false;
		}

		/// <summary>
		/// Sets the loop count for multi-loop test runs
		/// </summary>
		/// <param name="count">Number of loops to execute</param>
		public void SetLoopCount(int count)
		{
			// runBenchmark and runTuning reset the count to 1, so only a value set after that
			// reset affects the loops.
			m_LoopCount = count;
		}

		public void AddRunDetails()
		{
			runDetailsWindow.Show();
		}

		private void ListenFail(object sender, WatcherEventArgs e)
		{
			// The watcher callbacks write to the controller log only when the planner has verbose
			// logging on.
			if (m_Planner != null && m_Planner.VerboseLog)
			{
				m_Controller.Log.AddTimedEntry("Watcher Log (info): Fail detected");
			}
		}

		private void ListenSuccess(object sender, WatcherEventArgs e)
		{
			if (m_Planner != null && m_Planner.VerboseLog)
			{
				m_Controller.Log.AddTimedEntry("Watcher Log (info): Success detected");
			}
		}

		private void ListenLog(object sender, WatcherLogEventArgs e)
		{
			if (m_Planner != null && m_Planner.VerboseLog)
			{
				m_Controller.Log.AddTimedEntry(e.Message);
			}
		}

	}
}
