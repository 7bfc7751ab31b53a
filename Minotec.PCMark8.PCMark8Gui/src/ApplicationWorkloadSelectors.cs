/*
 * Builds and maintains the WPF checkbox lists used to pick benchmark workloads, and sets which
 * boxes are enabled, checked or visible from the license edition, detected installed applications
 * and user settings. CreateWorkloadLists is the main path: it clears the old groups, collects test
 * types with their workload sets, builds one Expander of checkboxes per type, applies the enabling
 * rules and finally calls the click handler so the run buttons match the selection. Most grid
 * methods walk the same shape, Grid → StackPanel → Expander → StackPanel → CheckBox, and match
 * boxes purely by their caption text. The class also keeps the chosen OpenCL 1.1 and 1.2 devices,
 * bound to combo boxes and settings, and hands them to a BenchmarkPlanner. init must run before
 * the OpenCL combo boxes are set up, because the device lists are only filled there, and before
 * any call that reaches mainWindow.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using System.Windows.Media;
using Minotec.BenchmarkUtility;
using Minotec.PCMark8.PCMarkEssence;
using System.Linq;
using System.ComponentModel;


namespace Minotec.PCMark8.PCMark8Gui
{

	public class ApplicationWorkloadSelectors
	{
		/// <summary>
		/// Null until init is called; RunButtonsEnabled with a sender and CreateWorkloadLists both
		/// dereference it.
		/// </summary>
		private MainWindow mainWindow;
		/// <summary>
		/// Its installed-application flags are what EnableCheckBox reads; Detect swaps in a fresh
		/// instance.
		/// </summary>
		public NativeApplicationDetection nativeApplicationDetection; 
		/// <summary>
		/// Currently chosen OpenCL 1.1 device. It is seeded from the scanner default, replaced when
		/// a combo box is bound or changed, and read by SetUserSelectedOpenCLs, where null or a key
		/// of "auto" means the planner is left alone.
		/// </summary>
		private OpenCLItem openCL11;
		private OpenCLItem openCL12;
        /// <summary>
        /// Plain lists hold only the scanned devices; the Dev lists hold the same devices after a
        /// leading "auto" entry, so a device at index i here sits at index i+1 in the Dev list.
        /// </summary>
        private BindingList<OpenCLItem> OpenCL11List = new BindingList<OpenCLItem>();
        private BindingList<OpenCLItem> OpenCL12List = new BindingList<OpenCLItem>();

        private BindingList<OpenCLItem> OpenCL11ListDev = new BindingList<OpenCLItem>();
        private BindingList<OpenCLItem> OpenCL12ListDev = new BindingList<OpenCLItem>();

        /// <summary>
        /// The lists stay empty here; they are filled by init, so combo boxes set up before init
        /// get no items.
        /// </summary>
        public ApplicationWorkloadSelectors()
		{
			nativeApplicationDetection = new NativeApplicationDetection();
            openCL11 = OpenCLDeviceScanner.Instance.DefaultOpenCL11Device;
            openCL12 = OpenCLDeviceScanner.Instance.DefaultOpenCL12Device;
        }

        /// <summary>
        /// Stores the window before building the OpenCL lists; both are needed by later calls.
        /// </summary>
        public void init(MainWindow window)
        {
            mainWindow = window;
            buildOpenCLLists();
        }

		/// <summary>
		/// Only replaces the detection object; checkbox states change only when EnableCheckBox or
		/// EnableApplicationWorkloads runs again.
		/// </summary>
		public void Detect()
		{
			nativeApplicationDetection = new NativeApplicationDetection();
		}

		/// <summary>
		/// The caption is the workload UI name, which every later lookup in this class matches by
		/// string equality. The style is attached as a resource reference, so it is looked up by
		/// key at run time; a null handler leaves the box without a Click hook.
		/// </summary>
		private void AddWorkloadListCheckBox(Panel panel, RoutedEventHandler handler, string content, string style)
		{
			var cb = new CheckBox
			{
				Content = content
			};

			if (handler != null)
			{
				cb.Click += handler;
            }

			cb.SetResourceReference(FrameworkElement.StyleProperty, style);

            panel.Children.Add(cb);
		}

		/// <summary>
		/// Collects the UI names of every application test and adds one box per distinct name, so a
		/// name listed by two tests still yields a single checkbox.
		/// </summary>
		public void CreateApplicationWorkloadLists(Panel panel, RoutedEventHandler handler, string style)
		{
			panel.Children.Clear();

			var testNames = new List<string>();
			foreach (var type in BenchmarkStructure.GetApplicationTests())
			{
				testNames.AddRange(BenchmarkStructure.GetWorkloadUiNamesByTest(type));
			}

			// Map workload setting names to workload names on GUI
			foreach (var testname in testNames.Distinct())
			{
				AddWorkloadListCheckBox(panel, handler, testname, style);
			}
		}

        /// <summary>
        /// The result of EnableApplicationWorkloadsForPanel is discarded here, and the mainWindow
        /// parameter, not the field, chooses which panels are updated.
        /// </summary>
        public void EnableApplicationWorkloads(MainWindow mainWindow, PCMarkEssence.LicenseManager.ProductEdition currentEdition)
		{
            //Home conv/acc
            EnableApplicationWorkloadsForPanel(mainWindow.benchmarkTabContent.stackPanelWorkloads, currentEdition);
            // The tuning tab gets only the install-based rules, not the basic-edition or manual-selection
            // rules applied above.
            EnableApplicationCheckBoxes(mainWindow.tuningTabContent.workloads);
        }

		// Enables or disables application workloads on the given panel, returns false if some workload was disabled while it shouldn't have been
		public bool EnableApplicationWorkloadsForPanel(Panel panel, PCMarkEssence.LicenseManager.ProductEdition currentEdition)
		{
			// This turns false only when detection disables a checkbox. The basic edition disables every
			// checkbox without unchecking it and without affecting the result.
			var initialChecksRemoved = true;

			// Children that are not checkboxes are skipped and do not affect the result.
			foreach (var child in panel.Children)
			{
				// Only checkboxes
				if (child is CheckBox)
				{
					var cb = child as CheckBox;

					// If basic edition, disable application workloads
					if (currentEdition == PCMarkEssence.LicenseManager.ProductEdition.Basic)
					{
						cb.IsEnabled = false;
						continue;
					}

					// If automatic selection is off, enable disabled app checkboxes and continue
					if (!Properties.Settings.Default.AutomaticApplicationDetection)
					{
						// Manual selection re-enables every box, undoing any earlier
						// detection-based disable.
						cb.IsEnabled = true;
						continue;
					}

					// Otherwise try to enable the workload
					EnableCheckBox(cb);

					// If not enabled, set to unchecked
					if (!cb.IsEnabled)
					{
						// A disabled box is also unchecked so a workload for a missing application
						// cannot stay selected for a run.
						cb.IsChecked = false;
						initialChecksRemoved = false;
					}
				}
			}

			// Return true if application workloads are expectedly enabled/disabled
			return initialChecksRemoved;
		}

		/// <summary>
		/// Turns both run buttons on when at least one grouped checkbox is checked. A non-null
		/// sender first copies its checked state to same-caption boxes, which requires init to have
		/// run. Every grid child must be a StackPanel and every expander's content a StackPanel.
		/// </summary>
		public void RunButtonsEnabled(Grid grid, Button buttonRunConventional, Button buttonRunAccelerated, CheckBox sender = null)
        {
			if (sender != null) mainWindow.applicationWorkloadSelector.CheckDuplicateBoxes(grid, sender);

            bool bRun = false;
            foreach (StackPanel sp in grid.Children){
                foreach (UIElement element in sp.Children){
                   if (element is Expander){
                        Expander exp = element as Expander;
                        StackPanel sepan = exp.Content as StackPanel;
                        foreach(UIElement content in sepan.Children)
                        {
                            if(content is CheckBox)
                            {
                                CheckBox cb = content as CheckBox;
                                if (cb.IsChecked == true)
                                { //we found check box checked
                                    bRun = true;
                                    // The break leaves only the innermost loop; the outer loops
                                    // keep scanning, but bRun can only stay true.
                                    break;
                                }
                            }
                        }
                    }
                 }
            }
            // Both buttons always receive the same state.
            buttonRunAccelerated.IsEnabled = buttonRunConventional.IsEnabled = bRun;
        }

        /// <summary>
        /// Compares the caption with each known workload UI name and copies the matching detection
        /// flag into IsEnabled. A caption that matches none of these names keeps its current
        /// IsEnabled, and IsChecked is never touched here. Both Photoshop workloads follow the same
        /// flag.
        /// </summary>
        public void EnableCheckBox(CheckBox cb)
		{
			// ToString is called directly, so a checkbox with null Content throws here.
			var content = cb.Content.ToString();

			#region Home

            if (content == WorkloadSetTypeEnum.Pcm8AdobePhotoshopLight.UiName)
            {
                cb.IsEnabled = nativeApplicationDetection.AdobePhotoshopIsInstalled;
            }
            #endregion

            #region Creative

            if (content == WorkloadSetTypeEnum.Pcm8AdobePhotoshopHeavy.UiName)
			{
				cb.IsEnabled = nativeApplicationDetection.AdobePhotoshopIsInstalled;
			}

            if (content == WorkloadSetTypeEnum.Pcm8AdobeIllustrator.UiName)
            {
                cb.IsEnabled = nativeApplicationDetection.AdobeIllustratorIsInstalled;
            }

            if (content == WorkloadSetTypeEnum.Pcm8AdobeInDesign.UiName)
            {
                cb.IsEnabled = nativeApplicationDetection.AdobeInDesignIsInstalled;
            }

            if (content == WorkloadSetTypeEnum.Pcm8AdobeAfterEffects.UiName)
            {
                // The two After Effects workloads read different detection flags, one for the CS
                // install and one for the CC install.
                cb.IsEnabled = nativeApplicationDetection.AdobeAfterEffectsCSIsInstalled;
			}

            if (content == WorkloadSetTypeEnum.Pcm85AdobeAfterEffectsv2.UiName)
            {
                cb.IsEnabled = nativeApplicationDetection.AdobeAfterEffectsCCIsInstalled;
            }

            #endregion

            #region Work

            if (content == WorkloadSetTypeEnum.Pcm8MicrosoftWord.UiName)
			{
				cb.IsEnabled = nativeApplicationDetection.MicrosoftWordIsInstalled;
			}

			if (content == WorkloadSetTypeEnum.Pcm8MicrosoftExcel.UiName)
			{
				cb.IsEnabled = nativeApplicationDetection.MicrosoftExcelIsInstalled;
			}

			if (content == WorkloadSetTypeEnum.Pcm8MicrosoftPowerPoint.UiName)
			{
				cb.IsEnabled = nativeApplicationDetection.MicrosoftPowerPointIsInstalled;
			}
            #endregion

            // Outside the regions, but it is tested the same way as the others.
            if (content == WorkloadSetTypeEnum.Pcm85LibreOfficeCalc.UiName)
            {
                cb.IsEnabled = nativeApplicationDetection.LibreOfficeCalcIsInstalled;
            }
        }

		// Enables given WorkloadListCheckBoxes
		public void EnableWorkloadListCheckBoxes(Panel panel, IEnumerable<BenchmarkTestType> tests, bool showAll)
		{
			// Get workload set names from given test types, each name is a key
			var validNames = new Dictionary<string, bool>();
			foreach (var test in tests)
			{
				foreach (var workloadName in BenchmarkStructure.GetWorkloadUiNamesByTest(test))
				{
					validNames[workloadName] = true;
				}
			}

			// Set all given check boxes checked and enabled if their content is in validNames, set uncheched and disabled otherwise
			foreach (var child in panel.Children)
			{
				if (child is CheckBox)
				{
					var cb = child as CheckBox;
					var cbContent = cb.Content as string;

					if (cbContent != null)
					{
						// Checked only when the name belongs to the given tests and does not
						// contain "placeholder workload"; IsEnabled is not changed by this method.
						cb.IsChecked = validNames.ContainsKey(cbContent) && (!cbContent.Contains("placeholder workload"));		
						// With showAll the box stays visible even when unchecked; otherwise, for
						// example with tests giving {A, B}, a box C is unchecked and collapsed.
						cb.Visibility = showAll || validNames.ContainsKey(cbContent) ? Visibility.Visible : Visibility.Collapsed;
					}
				}
			}
		}


		// Enable/disable given test
		public void EnableWorkloadListCheckBoxes(Panel panel, BenchmarkTestType test, bool enable)
		{
			// Sets IsChecked to enable on every direct checkbox child whose caption is one of the
			// test's workload names; visibility and IsEnabled are left as they are.
			var workloadNames = BenchmarkStructure.GetWorkloadUiNamesByTest(test);
			foreach (string workload in workloadNames)
			{
				foreach (var child in panel.Children)
				{
					if (child is CheckBox)
					{
						var cb = child as CheckBox;
						var cbContent = cb.Content as string;
						if (cbContent != null && cbContent.Equals(workload))
						{
							cb.IsChecked = enable;
						}
					}
				}
			}
		}

        /// <summary>
        /// Applies only the install-detection rule to every grouped checkbox; unlike
        /// EnableApplicationWorkloadsForPanel it does not uncheck boxes it disables.
        /// </summary>
        public void EnableApplicationCheckBoxes(Grid grid)
        {
			foreach (StackPanel sp in grid.Children)
			{
				foreach (UIElement element in sp.Children)
				{
					if (element is Expander)
					{
						Expander exp = element as Expander;
						StackPanel sepan = exp.Content as StackPanel;
						foreach (UIElement content in sepan.Children)
						{
							if (content is CheckBox)
							{
								EnableCheckBox(content as CheckBox);
							}
						}
					}
				}
			}
        }

        /// <summary>
        /// Detaches the handler from the current grouped boxes before they are discarded; removing
        /// a handler that was never attached is a no-op for .NET events.
        /// </summary>
        private void removeCheckBoxHandlers(Grid grid, RoutedEventHandler handler)
        {
			foreach (StackPanel sp in grid.Children)
			{
				foreach (UIElement element in sp.Children)
				{
					if (element is Expander)
					{
						Expander exp = element as Expander;
						StackPanel sepan = exp.Content as StackPanel;
						foreach (UIElement content in sepan.Children)
						{
							if (content is CheckBox)
							{
								(content as CheckBox).Click -= handler;
							}
						}
					}
				}
			}
        }

        /// <summary>
        /// Copies the clicked box's IsChecked to every other box with the same caption, so a
        /// workload shown in several groups stays in sync. The reference check skips the clicked
        /// box itself. Setting IsChecked in code does not raise Click, so this does not feed back
        /// into the handler.
        /// </summary>
        public void CheckDuplicateBoxes(Grid grid, CheckBox cb)
        {
            foreach (StackPanel sp in grid.Children)
            {
                foreach (UIElement element in sp.Children)
                {
                    if (element is Expander)
                    {
                        Expander exp = element as Expander;
                        StackPanel sepan = exp.Content as StackPanel;
                        foreach (UIElement content in sepan.Children)
                        {
                            if (content is CheckBox)
                            {
                                CheckBox lcb = content as CheckBox;
                                String otherCaption = lcb.Content as String;
                                String clickedCaption = cb.Content as String;

                                if (otherCaption == clickedCaption)
                                {
                                    if (lcb != cb)
                                    {
                                        lcb.IsChecked = cb.IsChecked;
                                    }
                                }
                            }
                        }
                    }
                }
            }

        }

        /// <summary>
        /// Every box whose caption equals cbName gets the enabled state and the tooltip; disabling
        /// also unchecks it. The tooltip is overwritten each time, so an enable call with the
        /// default null clears an earlier explanation.
        /// </summary>
        private void EnableDisableCheckBox(Grid grid, String cbName, bool isEnabled, String tooltip = null) {
            foreach (StackPanel sp in grid.Children)
            {
                foreach (UIElement element in sp.Children)
                {
                    if (element is Expander)
                    {
                        Expander exp = element as Expander;
                        StackPanel sepan = exp.Content as StackPanel;
                        foreach (UIElement content in sepan.Children)
                        {
                            if (content is CheckBox)
                            {
                                CheckBox local_cb = content as CheckBox;
                                String cbString = local_cb.Content as String;
                    
                                if (cbString == cbName)
                                {
                                    local_cb.IsEnabled = isEnabled;
                                    if (isEnabled == false)
                                    {
                                        local_cb.IsChecked = false;
                                    }
                                    local_cb.ToolTip = tooltip;
                                }
                            }
                        }
                    }
                }
            }
        }

		/// <summary>
		/// Order matters: handlers are detached and both columns cleared before the new groups are
		/// built, rules are applied only once the boxes exist, and the handler runs last. The
		/// handler must accept null sender and arguments because of the final call.
		/// </summary>
		public void CreateWorkloadLists(Grid grid, RoutedEventHandler handler, StackPanel stack0, StackPanel stack1, bool compatability, StackPanel storageSelection = null)
		{
			removeCheckBoxHandlers(grid, handler);
			// Clears both columns, dropping the old expanders and their checkboxes.
			RemoveExpanders(grid, stack0);
			RemoveExpanders(grid, stack1);

			// Collect list of testtypes with their WorkloadSetTypes, testtype is a key
			Dictionary<BenchmarkTestType, List<WorkloadSetTypeEnum>> testtypes;
			// Use all versions on compatability mode
			if (compatability)
			{
				// Compatibility mode lists both generations of each test, and the headers get a
				// version suffix.
				testtypes = CollectWorkloadSetDataForVersionAndOlderAll();
			}
			// Freshest ones otherwise
			else
			{
				testtypes = CollectWorkloadSetDataForVersionAndOlder();
			}

			// Create column headers for each test type
			int index = 0;
			// Halfway point for the column split, rounded up. With 5 groups half is 3, so indices
			// 0 to 2 go to stack0 and 3 to 4 to stack1.
			var half = Math.Ceiling(testtypes.Count() / 2.0);
			foreach (var key in testtypes.Keys)
			{
				StackPanel container;
				if (compatability)
				{
					// Alternating columns: with all 11 test types present, stack0 gets the 6 even
					// indices and stack1 the 5 odd ones.
					container = index % 2 == 1 ? stack1 : stack0; // Even indexed go to stack0, odd to stack1
				}
				else
				{
					container = index < half ? stack0 : stack1; // In the middle so that uneven ones have one more in stack0
				}
				
				CreateWorkloadGroup(container, key, testtypes[key], handler, compatability, storageSelection);
				index++;
			}

			// Applies the edition and detection rules to the boxes just created, since new boxes
			// start enabled.
			mainWindow.applicationWorkloadSelector.EnableApplicationWorkloads(mainWindow, mainWindow.m_Controller.LicenseManager.Edition);

			// make sure run buttons are enabled or disabled based on if any of the checkbox are check
			handler(null, null);
		}

		/// <summary>
		/// Builds one expander for a test type with a checkbox per workload set. When a storage
		/// selection panel is given, it is moved into the storage group.
		/// </summary>
		private void CreateWorkloadGroup(StackPanel container, BenchmarkTestType type, List<WorkloadSetTypeEnum> list, RoutedEventHandler handler, bool compatability, StackPanel storageSelection = null)
		{
			// Expander to hold CheckBoxes
			var expander = new Expander();
			expander.Style = Utils.GetStyle("FMExpander");

            expander.Header = GetHeader(type, compatability);
            expander.Margin = new Thickness(5, 5, 5, 5);

			// Scroll container if strangely mouse over expander when expanded..
			expander.PreviewMouseWheel += OnCustomMouseWheel;

			// Inside of Expander
			var stack = new StackPanel();
			stack.Margin = new Thickness(5, 0, 0, 0);
			// Content goes inside Expander
			expander.Content = stack;
			// Expander goes to stack0/1
			container.Children.Add(expander);

			// Workloads
			foreach (var type1 in list)
			{
				// Every box here uses the "FMCheckBox_Developer" style and the shared handler.
				AddWorkloadListCheckBox(stack, handler, type1.UiName, "FMCheckBox_Developer");
			}

			// A group with no workloads stays in the column but is collapsed.
			expander.Visibility = list.Count > 0 ? Visibility.Visible : Visibility.Collapsed;

			// Change order
			if (storageSelection != null)
			{
				// In compatibility mode both storage types match. The second group finds the panel
				// in the first group's stack and moves it again, so it ends up in whichever
				// storage group is built last.
				if (type == BenchmarkTestType.Pcm8Storage || type == BenchmarkTestType.Pcm85Storagev2)
				{
					// Move storageSelection into this group
					if (!stack.Children.Contains(storageSelection))
					{
						// If the visual parent is not a StackPanel, for example when the panel is
						// not yet in the visual tree, nothing is moved.
						var panel = VisualTreeHelper.GetParent(storageSelection);
						if (panel is StackPanel)
						{
							var itemsControl = (StackPanel)panel;
							itemsControl.Children.Remove(storageSelection);
							stack.Children.Add(storageSelection);
						}
					}
				}
			}
		}

		/// <summary>
		/// Unhooks the wheel handler only from expanders that are direct children of the grid, then
		/// clears the given column.
		/// </summary>
		private void RemoveExpanders(Grid grid, StackPanel stack)
		{
			// Remove old scrollers from expanders
			foreach (UIElement child in grid.Children)
			{
				if (child is Expander)
				{
					((Expander)child).PreviewMouseWheel -= OnCustomMouseWheel;
				}
			}

			stack.Children.Clear();
		}

		/// <summary>
		/// Picks a localized header from substrings of the lowercased UI name; the first match
		/// wins. "adobe" is tested before "creative", so a name containing both gets an Adobe
		/// header and not the prosumer one. An unmatched name returns "" with no version suffix.
		/// </summary>
		private String GetHeader(BenchmarkTestType type, bool compatability)
		{
			// Check for version
			var versionSuffix = compatability ? " (" + BenchmarkTestType.ConvertVersionStringForGui(type.Version) + ")" : "";

			// Default localization
			string s = type.UiName.ToLower();
			if (s.IndexOf("adobe") >= 0)
			{
				// Only this exact test type gets the Creative Cloud header; any other name
				// containing "adobe" gets the Creative Suite header.
				if (BenchmarkTestType.Pcm85AdobeCreativeCloudv2 == type)
				{
					return Utils.GetString("test.adobe.creative.cloud") + versionSuffix;
				}
				else
				{
					return Utils.GetString("test.adobe.creative.suite") + versionSuffix;
				}
			}

			if (s.IndexOf("microsoft") >= 0)
			{
				return Utils.GetString("test.microsoft.office") + versionSuffix;
			}

			if (s.IndexOf("creative") >= 0)
			{
				return Utils.GetString("test.prosumer") + versionSuffix;
			}

			if (s.IndexOf("home") >= 0)
			{
				return Utils.GetString("test.consumer") + versionSuffix;
			}

			if (s.IndexOf("work") >= 0)
			{
				return Utils.GetString("test.productivity") + versionSuffix;
			}

			if (s.IndexOf("storage") >= 0)
			{
				return Utils.GetString("test.storage") + versionSuffix;
			}

			return "";
		}

		// Version key, list of tests of each type
		private Dictionary<BenchmarkTestType, List<WorkloadSetTypeEnum>> CollectWorkloadSetDataForVersionAndOlderAll()
		{
			// All 11 test types across both generations. Insertion order here decides the group
			// order and the alternating column placement.
			var versionData = new Dictionary<BenchmarkTestType, List<WorkloadSetTypeEnum>>();

			AddWorkloadSet(BenchmarkTestType.Pcm8Home, versionData, BenchmarkStructure.GetWorkloadSets(BenchmarkTestType.Pcm8Home));
			AddWorkloadSet(BenchmarkTestType.Pcm85Home, versionData, BenchmarkStructure.GetWorkloadSets(BenchmarkTestType.Pcm85Home));
			AddWorkloadSet(BenchmarkTestType.Pcm8Creative, versionData, BenchmarkStructure.GetWorkloadSets(BenchmarkTestType.Pcm8Creative));
			AddWorkloadSet(BenchmarkTestType.Pcm85Creative, versionData, BenchmarkStructure.GetWorkloadSets(BenchmarkTestType.Pcm85Creative));
			AddWorkloadSet(BenchmarkTestType.Pcm8Work, versionData, BenchmarkStructure.GetWorkloadSets(BenchmarkTestType.Pcm8Work));
			AddWorkloadSet(BenchmarkTestType.Pcm85Work, versionData, BenchmarkStructure.GetWorkloadSets(BenchmarkTestType.Pcm85Work));
			AddWorkloadSet(BenchmarkTestType.Pcm8Storage, versionData, BenchmarkStructure.GetWorkloadSets(BenchmarkTestType.Pcm8Storage));
			AddWorkloadSet(BenchmarkTestType.Pcm85Storagev2, versionData, BenchmarkStructure.GetWorkloadSets(BenchmarkTestType.Pcm85Storagev2));
			AddWorkloadSet(BenchmarkTestType.Pcm8MicrosoftOffice, versionData, BenchmarkStructure.GetWorkloadSets(BenchmarkTestType.Pcm8MicrosoftOffice));
			AddWorkloadSet(BenchmarkTestType.Pcm8AdobeCreativeSuite, versionData, BenchmarkStructure.GetWorkloadSets(BenchmarkTestType.Pcm8AdobeCreativeSuite));
			AddWorkloadSet(BenchmarkTestType.Pcm85AdobeCreativeCloudv2, versionData, BenchmarkStructure.GetWorkloadSets(BenchmarkTestType.Pcm85AdobeCreativeCloudv2));

			return versionData;
		}

		private Dictionary<BenchmarkTestType, List<WorkloadSetTypeEnum>> CollectWorkloadSetDataForVersionAndOlder()
		{
			// Six test types, mostly the newer generation, plus the older Microsoft Office test.
			var versionData = new Dictionary<BenchmarkTestType, List<WorkloadSetTypeEnum>>();

			AddWorkloadSet(BenchmarkTestType.Pcm85Home, versionData, BenchmarkStructure.GetWorkloadSets(BenchmarkTestType.Pcm85Home));
			AddWorkloadSet(BenchmarkTestType.Pcm85Creative, versionData, BenchmarkStructure.GetWorkloadSets(BenchmarkTestType.Pcm85Creative));
			AddWorkloadSet(BenchmarkTestType.Pcm85Work, versionData, BenchmarkStructure.GetWorkloadSets(BenchmarkTestType.Pcm85Work));
			AddWorkloadSet(BenchmarkTestType.Pcm85Storagev2, versionData, BenchmarkStructure.GetWorkloadSets(BenchmarkTestType.Pcm85Storagev2));
			AddWorkloadSet(BenchmarkTestType.Pcm85AdobeCreativeCloudv2, versionData, BenchmarkStructure.GetWorkloadSets(BenchmarkTestType.Pcm85AdobeCreativeCloudv2));
			AddWorkloadSet(BenchmarkTestType.Pcm8MicrosoftOffice, versionData, BenchmarkStructure.GetWorkloadSets(BenchmarkTestType.Pcm8MicrosoftOffice));

			return versionData;
		}

		/// <summary>
		/// Adds the test type with its workload sets, or nothing when the sets are null or empty,
		/// so such a type gets no group. Both branches add the set, so every set is added whatever
		/// version holds. Each element must be a WorkloadSetTypeEnum or the cast throws, and
		/// Dictionary.Add throws if the same test type is added twice.
		/// </summary>
		private void AddWorkloadSet(BenchmarkTestType testType, Dictionary<BenchmarkTestType, List<WorkloadSetTypeEnum>> versionData, IEnumerable<IWorkloadSetType> workloadSets, string version = "")
		{
			var types = new List<WorkloadSetTypeEnum>();

			if (workloadSets != null)
			{
				foreach (var wl in workloadSets)
				{
					var workloadSet = (WorkloadSetTypeEnum)wl;
					if (version != "" && version == workloadSet.Version)
					{
						types.Add(workloadSet);
					}
					else
					{
						types.Add(workloadSet);
					}
				}
			}

			if (types.Count > 0)
			{
				versionData.Add(testType, types);
			}
		}

        /// <summary>
        /// First re-enables the five gated workloads, which also clears their tooltips, then
        /// disables the ones whose requirements fail. With DeveloperDirectXLevel 3, casual gaming
        /// stays enabled while both mainstream gaming workloads are disabled and unchecked.
        /// </summary>
        public void ValidateWorkloadRequirement(Grid grid)
        {
            //enable all by default
            EnableDisableCheckBox(grid, WorkloadSetTypeEnum.Pcm8MainstreamGaming1.UiName, true);
            EnableDisableCheckBox(grid, WorkloadSetTypeEnum.Pcm8MainstreamGaming2.UiName, true);
            EnableDisableCheckBox(grid, WorkloadSetTypeEnum.Pcm8CasualGaming.UiName, true);
            EnableDisableCheckBox(grid, WorkloadSetTypeEnum.Pcm8TheWebAmazonia.UiName, true);
            EnableDisableCheckBox(grid, WorkloadSetTypeEnum.Pcm8TheWebJunglePin.UiName, true);

			//directx 9
			if (Properties.Settings.Default.DeveloperDirectXLevel < 2)
            {
				EnableDisableCheckBox(grid, WorkloadSetTypeEnum.Pcm8CasualGaming.UiName, false, Utils.GetString("benchmarkTab.dxlevel9"));
            }

			//directx 11
			if (Properties.Settings.Default.DeveloperDirectXLevel < 5)
            {
                EnableDisableCheckBox(grid, WorkloadSetTypeEnum.Pcm8MainstreamGaming1.UiName, false, Utils.GetString("benchmarkTab.dxlevel11"));
                EnableDisableCheckBox(grid, WorkloadSetTypeEnum.Pcm8MainstreamGaming2.UiName, false, Utils.GetString("benchmarkTab.dxlevel11"));
            }

            //web tests
            bool isAutomatic = Properties.Settings.Default.AutomaticApplicationDetection;
			// The web workloads are gated only when automatic detection is on; with it off they
			// stay enabled at any IE version.
			if (isAutomatic && Properties.Settings.Default.DeveloperIEVersion < 10)
            {
				EnableDisableCheckBox(grid, WorkloadSetTypeEnum.Pcm8TheWebAmazonia.UiName, false, Utils.GetString("benchmarkTab.ie"));
				EnableDisableCheckBox(grid, WorkloadSetTypeEnum.Pcm8TheWebJunglePin.UiName, false, Utils.GetString("benchmarkTab.ie"));
            }
        }

        /// <summary>
        /// Unchecks every grouped box without changing IsEnabled.
        /// </summary>
        public void ClearCheckBoxes(Grid grid)
        {
            foreach (StackPanel sp in grid.Children)
            {
                foreach (UIElement element in sp.Children)
                {
                    if (element is Expander)
                    {
                        Expander exp = element as Expander;
                        StackPanel sepan = exp.Content as StackPanel;
                        foreach (UIElement content in sepan.Children)
                        {
                            if (content is CheckBox)
                            {
                                (content as CheckBox).IsChecked = false;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returns false at the first checked box that is not an OpenCL workload. It returns true
        /// when nothing is checked at all. IsChecked.Value throws for a box in the indeterminate
        /// state.
        /// </summary>
        public bool CheckIfOnlyOpenClSelections(Grid grid)
        {
            foreach (StackPanel sp in grid.Children)
            {
                foreach (UIElement element in sp.Children)
                {
                    if (element is Expander)
                    {
                        Expander exp = element as Expander;
                        StackPanel sepan = exp.Content as StackPanel;
                        foreach (UIElement content in sepan.Children)
                        {
                            if (content is CheckBox)
                            {
                                CheckBox cb = content as CheckBox;
                                String cn = cb.Content as String;
                                if (cb.IsChecked.Value && !CheckBoxIsOpenCl(cn))
                                {
                                    return false;
                                }
                            }
                        }
                    }
                }
            }
            return true;
        }

        private bool CheckBoxIsOpenCl(String UiName)
        {
            // The list is rebuilt on each call, and matching is by exact UI name.
            List<String> OpenClWorkloadList = new List<string> {
                WorkloadSetTypeEnum.Pcm85LibreOfficeCalc.UiName,
                WorkloadSetTypeEnum.Pcm85VideoChat.UiName,
                WorkloadSetTypeEnum.Pcm85VideoGroupChat.UiName,
                WorkloadSetTypeEnum.Pcm85VideoEditing4k1.UiName,
                WorkloadSetTypeEnum.Pcm85VideoEditing4k2.UiName,
                WorkloadSetTypeEnum.Pcm8VideoChat.UiName,
                WorkloadSetTypeEnum.Pcm8VideoGroupChat.UiName,
                WorkloadSetTypeEnum.Pcm8BatchVideoEditing1.UiName,
                WorkloadSetTypeEnum.Pcm8BatchVideoEditing2.UiName
            };
            return (OpenClWorkloadList.IndexOf(UiName) >= 0);
        }
		private void OnCustomMouseWheel(object sender, System.Windows.Input.MouseWheelEventArgs e)
		{
			Utils.CustomMouseWheel(sender, e);
		}

        /// <summary>
        /// A null selection or the "auto" entry leaves the planner's device property as it was.
        /// </summary>
        public void SetUserSelectedOpenCLs(BenchmarkPlanner m_Planner)
        {
            if (openCL11 != null && openCL11.Key != "auto")
            {
                m_Planner.OpenCL11Device = openCL11.Key;
            }
            if (openCL12 != null && openCL12.Key != "auto")
            {
                m_Planner.OpenCL12Device = openCL12.Key;
            }
        }
        /// <summary>
        /// Uses explicit keys instead of the stored selections; an empty string or "auto" is
        /// skipped.
        /// </summary>
        public void SetUserSelectedOpenCLs(BenchmarkPlanner m_Planner, String key11, String key12)
        {
            if (key11 != "" && key11 != "auto")
            {
                m_Planner.OpenCL11Device = key11;
            }
            if (key12 != "" && key12 != "auto")
            {
                m_Planner.OpenCL12Device = key12;
            }
        }
        /// <summary>
        /// Clears first so repeated init calls do not duplicate entries. The Dev lists get the
        /// "auto" entry before the devices, which creates the one-place offset between the two
        /// kinds of list.
        /// </summary>
        private void buildOpenCLLists()
        {
            OpenCL11List.Clear();
            OpenCL12List.Clear();
            OpenCL11ListDev.Clear();
            OpenCL12ListDev.Clear();

            OpenCL11ListDev.Add(new OpenCLItem("auto", "Automatic"));
            OpenCL12ListDev.Add(new OpenCLItem("auto", "Automatic"));

            foreach (OpenCLItem item in OpenCLDeviceScanner.Instance.OpenCL11Devices)
            {
                OpenCL11List.Add(item);
                OpenCL11ListDev.Add(item);
            }
            foreach (OpenCLItem item in OpenCLDeviceScanner.Instance.OpenCL12Devices)
            {
                OpenCL12List.Add(item);
                OpenCL12ListDev.Add(item);
            }
            return;
        }

        /// <summary>
        /// An exact settingName of "OpenCL11DeviceDev" picks the list that has the "auto" entry;
        /// any other name picks the plain list. The starting index always comes from the
        /// OpenCL11Device setting. Without syncSelections, openCL11 keeps the item captured during
        /// setup.
        /// </summary>
        public void setOpenCL11Combobox( ComboBox cb, bool syncSelections, String settingName )
        {
            if ( settingName == "OpenCL11DeviceDev")
            {
                cb.ItemsSource = OpenCL11ListDev;
                cb.DataContext = OpenCL11ListDev;
            }
            else
            {
                cb.ItemsSource = OpenCL11List;
                cb.DataContext = OpenCL11List;
            }

            cb.SelectedIndex = Properties.Settings.Default.OpenCL11Device;
            setOpenCLCombobox(cb);

            // The TwoWay binding to settingName is attached after the index has been seeded, and
            // openCL11 is captured once the binding has applied. From then on, selection changes
            // are written back to that setting.
            Binding binding = new Binding(settingName);
            binding.Source = Properties.Settings.Default;
            binding.Mode = BindingMode.TwoWay;
            cb.SetBinding(Selector.SelectedIndexProperty, binding);
            // SelectedItem is null when nothing is selected, which makes SetUserSelectedOpenCLs
            // skip the 1.1 device.
            openCL11 = cb.SelectedItem as OpenCLItem;
            if (syncSelections)
            {
                cb.SelectionChanged += openCL11_SelectionChanged;
            }
        }
        /// <summary>
        /// Mirrors setOpenCL11Combobox for OpenCL 1.2: the "OpenCL12DeviceDev" name picks the list
        /// with the "auto" entry.
        /// </summary>
        public void setOpenCL12Combobox(ComboBox cb, bool syncSelections, String settingName)
        {
            if (settingName == "OpenCL12DeviceDev")
            {
                cb.ItemsSource = OpenCL12ListDev;
                cb.DataContext = OpenCL12ListDev;
            }
            else
            {
                cb.ItemsSource = OpenCL12List;
                cb.DataContext = OpenCL12List;
            }
            // The selected index is seeded from the OpenCL12Device setting, and the TwoWay binding
            // below then keeps settingName in step with the box.
            cb.SelectedIndex = Properties.Settings.Default.OpenCL12Device;
            setOpenCLCombobox(cb);

            Binding binding = new Binding(settingName);
            binding.Source = Properties.Settings.Default;
            binding.Mode = BindingMode.TwoWay;
            cb.SetBinding(Selector.SelectedIndexProperty, binding);
            // Captured after the binding is attached; with syncSelections off this stays the value
            // until the next setup.
            openCL12 = cb.SelectedItem as OpenCLItem;
            if (syncSelections)
            {
                    cb.SelectionChanged += openCL12_SelectionChanged;
                }
        }

        /// <summary>
        /// Items show their Value text, while SelectedValue returns their Key, the same key passed
        /// to the planner.
        /// </summary>
        private void setOpenCLCombobox( ComboBox cb)
        {
            cb.DisplayMemberPath = "Value";
            cb.SelectedValuePath = "Key";
        }

        /// <summary>
        /// Keeps openCL11 in step with the combo box; a cleared selection sets it to null.
        /// </summary>
        private void openCL11_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            ComboBox cb = sender as ComboBox;
            
            openCL11 = (cb.SelectedItem as OpenCLItem);
        }
        /// <summary>
        /// Same as the 1.1 handler, for openCL12.
        /// </summary>
        private void openCL12_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            ComboBox cb = sender as ComboBox;

            openCL12 = (cb.SelectedItem as OpenCLItem);
        }


    }
}
