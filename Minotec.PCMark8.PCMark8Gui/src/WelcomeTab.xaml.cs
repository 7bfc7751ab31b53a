/*
 * Welcome tab whose buttons forward to the hosting MainWindow: register with the typed key, show
 * the benchmark tab, upgrade, or open the guide URL. init must run once the control sits inside a
 * MainWindow, before any click handler fires. InitEdition switches panels, buttons and logos for
 * the given product edition, and the register box clears its text on its first focus only.
 */
using System.Windows;
using System.Windows.Controls;
using static Minotec.PCMark8.PCMarkEssence.LicenseManager;

namespace Minotec.PCMark8.PCMark8Gui
{
    /// <summary>
    /// Interaction logic for WelcomeTab.xaml
    /// </summary>
    public partial class WelcomeTab : UserControl
    {
        private MainWindow mainWindow;
        /// <summary>
        /// Tracks whether the register box has been cleared, so text typed later is not wiped on
        /// refocus.
        /// </summary>
        private bool RegisterTextBox_Cleared = false;

        public WelcomeTab()
        {
            InitializeComponent();
        }

        public void init(MainWindow window)
        {
            // The host comes from Window.GetWindow, and the "as" cast leaves it null outside a
            // MainWindow, which makes the click handlers throw.
            mainWindow = Window.GetWindow(this) as MainWindow;
        }

        void RegisterButton_Click(object sender, RoutedEventArgs e)
        {  
            mainWindow.register(RegisterTextBox.Text);
        }

        void RunBenchmarkMain_Click(object sender, RoutedEventArgs e)
        {
            mainWindow.showBenchmarkTab();
        }

        void UpgradeButton_Click(object sender, RoutedEventArgs e)
        {
            mainWindow.buttonUpgrade_Click(sender, e);
        }

        private void RegisterTextBox_GotFocus(object sender, RoutedEventArgs e)
        {
            // Only the first focus clears the box; later focus events keep the user's input.
            if (RegisterTextBox_Cleared == false)
            {
                (sender as TextBox).Clear();
                RegisterTextBox_Cleared = true;
            }
        }

        public void InitEdition(ProductEdition view)
        {
            // These four elements start collapsed, and the switch turns on only the ones the
            // edition needs.
            RegisterPanel.Visibility = Visibility.Collapsed;
            UpgradeButton.Visibility = Visibility.Collapsed;
            WelcomePanel.Visibility = Visibility.Collapsed;
            RunBenchmarkMain.Visibility = Visibility.Collapsed;

            // Defaults for Professional.
            BasicLogo.Visibility = Visibility.Collapsed;
            AdvancedLogo.Visibility = Visibility.Visible;
            // Registration stays visible for every edition, including values the switch does not
            // name.
            Registration.Visibility = Visibility.Visible;
            

            // Basic shows the register panel, the upgrade button and the basic logo. The other
            // named editions show the welcome panel and run button with the advanced logo. Any
            // other value leaves all four elements collapsed.
            switch (view)
            {
                case ProductEdition.Basic:
                    RegisterPanel.Visibility = Visibility.Visible;
                    UpgradeButton.Visibility = Visibility.Visible;
                    BasicLogo.Visibility = Visibility.Visible;
                    AdvancedLogo.Visibility = Visibility.Collapsed;
                    break;

                case ProductEdition.Advanced:
                    WelcomePanel.Visibility = Visibility.Visible;
                    RunBenchmarkMain.Visibility = Visibility.Visible;
                    break;

                case ProductEdition.Professional:
                    WelcomePanel.Visibility = Visibility.Visible;
                    RunBenchmarkMain.Visibility = Visibility.Visible;
                    break;

                case ProductEdition.ProfessionalWithoutPowerMeasurement:
                    WelcomePanel.Visibility = Visibility.Visible;
                    RunBenchmarkMain.Visibility = System.Windows.Visibility.Visible;
                    break;

                case ProductEdition.Developer:
                    WelcomePanel.Visibility = Visibility.Visible;
                    RunBenchmarkMain.Visibility = Visibility.Visible;
                    break;
                    
                default:
                    break;
            }
        }

        private void openGuide(object sender, RoutedEventArgs e)
        {
            // The guide address is looked up through Utils.GetString with the "url.guide" key
            // rather than written inline.
            mainWindow.navigateToUrl(Utils.GetString("url.guide"));
        }
    }
}
