/*
 * Serves as the help and settings tab. It hands license registration and unregistration to the
 * main window and then re-runs workload detection. It shows or hides controls by product edition.
 * It keeps the OpenCL device selection and tells the benchmark tab whether settings are at their
 * defaults. init must run first, because every handler calls through mainWindow. The bypass-OpenCL
 * checkbox drives both the defaults notification and what the two OpenCL selection getters return.
 */
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using OxyPlot;
using Minotec.PCMark8.PCMarkEssence;
using static Minotec.PCMark8.PCMarkEssence.LicenseManager;

namespace Minotec.PCMark8.PCMark8Gui
{
    /// <summary>
    /// Interaction logic for HelpTab.xaml
    /// </summary>
    public partial class HelpTab : System.Windows.Controls.UserControl 
    {
        /// <summary>
        /// Set by init from the hosting window; every handler below dereferences it, so none of
        /// them may run before init.
        /// </summary>
        MainWindow mainWindow = null;
        /// <summary>
        /// One-shot flag for RegisterTextBox_GotFocus; textBoxHelpRegister_GotFocus keeps its own
        /// flag on the next line, so each handler clears the box at most once, independently of the
        /// other.
        /// </summary>
        bool m_IsRegisterTextBoxCleared = false;
        bool m_TextBoxHelpRegisterCleared = false;
        /// <summary>
        /// Last Credits window opened from this tab, kept so showCreditsWindow can close it before
        /// opening another.
        /// </summary>
        Window CreditsWindow = null;
        
        public HelpTab()
        {
            InitializeComponent();
        }

        public void init(MainWindow window)
        {
            // The owner is looked up from the window hosting this control, so init must run after
            // the tab sits inside a MainWindow; otherwise mainWindow is null and the next line
            // throws.
            mainWindow = System.Windows.Window.GetWindow(this) as MainWindow;

            mainWindow.applicationWorkloadSelector.setOpenCL11Combobox(openCLSelector11, false, "HelpOpenCL11Device");
            mainWindow.applicationWorkloadSelector.setOpenCL12Combobox(openCLSelector12, false, "HelpOpenCL12Device");

            // Each of these checkboxes re-runs CheckDefaultSettings on click, even though
            // CheckDefaults reads only the OpenCL bypass box.
            this.checkBoxHelpSystemInfo.Click += new System.Windows.RoutedEventHandler(this.CheckDefaultSettings);
            this.checkBoxHelpSystemInfoMonitoring.Click += new System.Windows.RoutedEventHandler(this.CheckDefaultSettings);
            this.checkBoxBypassNativeApplicationDetection.Click += new System.Windows.RoutedEventHandler(this.CheckDefaultSettings);
            this.checkBoxHelpEnableHardwareMfts.Click += new System.Windows.RoutedEventHandler(this.CheckDefaultSettings);
            this.checkBoxHelpMaximumLogging.Click += new System.Windows.RoutedEventHandler(this.CheckDefaultSettings);
            this.checkBoxBypassOpenClDetection.Click += new System.Windows.RoutedEventHandler(this.CheckDefaultSettings);

            // Pushes the initial state to the benchmark tab before any click has happened.
            CheckDefaultSettings(null, null);
        }

        private void RegisterTextBox_GotFocus(object sender, RoutedEventArgs e)
        {
            // Clearing only on the first focus removes the initial text without erasing what the
            // user has typed when focus returns later.
            if (m_IsRegisterTextBoxCleared) return;
            textBoxHelpRegister.Clear();
            m_IsRegisterTextBoxCleared = true;
        }

        private void buttonHelpUnregister_Click(object sender, RoutedEventArgs e)
        {
            mainWindow.unRegister();
            // The license state just changed, so detection runs again to make the available
            // workloads match it.
            mainWindow.applicationWorkloadSelector.Detect();
        }

        private void textBoxHelpRegister_GotFocus(object sender, RoutedEventArgs e)
        {
            if (!m_TextBoxHelpRegisterCleared)
            {
                textBoxHelpRegister.Clear();
                m_TextBoxHelpRegisterCleared = true;
            }
        }

        /// <summary>
        /// Example: Basic with initialization false shows the register box and button, hides
        /// unregister, and leaves auto-view checked and disabled with the pro tooltip. Developer,
        /// Advanced and Professional differ from the default layout only by showing the
        /// compatibility checkbox.
        /// </summary>
        public void InitEdition(Minotec.PCMark8.PCMarkEssence.LicenseManager.ProductEdition view, bool initialization)
        {
            // Start from the registered layout on every call; the Basic case overrides it, and
            // unknown editions keep it.
            buttonHelpRegister.Visibility = Visibility.Collapsed;
            textBoxHelpRegister.Visibility = Visibility.Collapsed;
            buttonHelpUnregister.Visibility = Visibility.Visible;

            checkBoxCompatabilityMode.Visibility = Visibility.Collapsed;

            checkBoxAdvancedResultsAutoView.IsEnabled = true;

            switch (view)
            {
                case ProductEdition.Basic:
                    checkBoxAdvancedResultsAutoView.IsEnabled = false;
                    
                    // At initialization the loaded checked state is kept; a later switch to Basic
                    // forces the option on while disabling it.
                    if (!initialization)
                    {
                        checkBoxAdvancedResultsAutoView.IsChecked = true;
                    }
                    
                    textBoxHelpRegister.Visibility = Visibility.Visible;
                    buttonHelpRegister.Visibility = Visibility.Visible;
                    buttonHelpUnregister.Visibility = Visibility.Collapsed;
                    
                    break;
                case ProductEdition.Developer:
                    checkBoxCompatabilityMode.Visibility = Visibility.Visible;
                    break;
                case ProductEdition.Advanced:
                    checkBoxCompatabilityMode.Visibility = Visibility.Visible;
                    break;
                case ProductEdition.Professional:
                    checkBoxCompatabilityMode.Visibility = Visibility.Visible;
                    break;
                default:
                    break;
            }

            // In the shown cases the tooltip appears only for Basic, the one edition that disables
            // the checkbox.
            checkBoxAdvancedResultsAutoView.ToolTip = checkBoxAdvancedResultsAutoView.IsEnabled ? null : Utils.GetString("benchmarkTab.tooltip.pro.option");
        }

        private void buttonHelpRegister_Click(object sender, RoutedEventArgs e)
        {
            mainWindow.register(textBoxHelpRegister.Text);
            // As after unregistering, detection is re-run so the workloads reflect the newly
            // registered key.
            mainWindow.applicationWorkloadSelector.Detect();
        }

        private void showSupport(object sender, RoutedEventArgs e)
        {
            mainWindow.navigateToUrl(Utils.GetString("url.support"));
        }

        private void checkBoxBypassNativeApplicationDetection_Click(object sender, RoutedEventArgs e)
        {
            // Re-evaluates which application workloads are enabled for the current edition now
            // that the bypass option has changed.
            mainWindow.applicationWorkloadSelector.EnableApplicationWorkloads(mainWindow, mainWindow.m_Controller.LicenseManager.Edition);
        }

        private void checkBoxBypassOpenClDetection_Click(object sender, RoutedEventArgs e)
        {
            // Only checking the box presets the selectors to the scanner defaults; unchecking
            // leaves them as they are, since the getters then return "auto" regardless.
            if (checkBoxBypassOpenClDetection.IsChecked.Value)
            {
                OpenCLItem dev1 = OpenCLDeviceScanner.Instance.DefaultOpenCL11Device;
                OpenCLItem dev2 = OpenCLDeviceScanner.Instance.DefaultOpenCL12Device;
                openCLSelector11.SelectedItem = dev1;
                openCLSelector12.SelectedItem = dev2;
            }
        }

        private void CreditsButton_Click(object sender, RoutedEventArgs e)
        {
            showCreditsWindow();
        }

        public void showCreditsWindow()
        {
            // Closing the previous window first keeps at most one Credits window open from this
            // tab.
            hideCreditsWindow();
            CreditsWindow = new Credits();
            CreditsWindow.Show();
        }

        public void hideCreditsWindow()
        {
            if (CreditsWindow != null)
            {
                CreditsWindow.Close();
            }
        }

        private void buttonResetAll_Click(object sender, RoutedEventArgs e)
        {
            mainWindow.resetAll();

            // The selectors live on this tab, so after the main window's reset they are put back
            // to the scanner defaults here.
            OpenCLItem dev1 = OpenCLDeviceScanner.Instance.DefaultOpenCL11Device;
            OpenCLItem dev2 = OpenCLDeviceScanner.Instance.DefaultOpenCL12Device;
            openCLSelector11.SelectedItem = dev1;
            openCLSelector12.SelectedItem = dev2;
        }

        private void CheckDefaultSettings(object sender, RoutedEventArgs e)
        {
            mainWindow.benchmarkTabContent.SetDefaultNotification(this.CheckDefaults());
        }

        public bool CheckDefaults()
        {
            // True while OpenCL detection is not bypassed; the other checkboxes wired in init have
            // no effect on the result.
            return (!checkBoxBypassOpenClDetection.IsChecked.Value);
        }

        public string GetOpenCL11Selection()
        {
            // Example: box unchecked gives "auto"; checked with a device selected gives that
            // item's Key; checked with nothing selected gives "". A null IsChecked skips the
            // "auto" branch.
            if (checkBoxBypassOpenClDetection.IsChecked != null && !checkBoxBypassOpenClDetection.IsChecked.Value)
            {
                return "auto";
            }
            if (openCLSelector11.SelectedItem != null)
            {
                OpenCLItem Item = openCLSelector11.SelectedItem as OpenCLItem;
                return Item.Key;
            }
            return "";
        }

        public string GetOpenCL12Selection()
        {
            // Same rules as GetOpenCL11Selection, applied to the OpenCL 1.2 selector.
            if (checkBoxBypassOpenClDetection.IsChecked != null && !checkBoxBypassOpenClDetection.IsChecked.Value)
            {
                return "auto";
            }
            if (openCLSelector12.SelectedItem != null)
            {
                OpenCLItem Item = openCLSelector12.SelectedItem as OpenCLItem;
                return Item.Key;
            }
            return "";
        }

        private void AddRunDetails(object sender, RoutedEventArgs e)
        {
            mainWindow.AddRunDetails();
        }
    }
}
