#region Imports

using System;
using System.Windows;
using System.Threading;
using System.Windows.Threading;
using System.Windows.Controls;

using Minotec.PCMark8.PCMarkEssence;
using Minotec.PCMark8.PCMark8Gui;
using Minotec.PCMark8.PCMark8Gui.Properties;
using Minotec.BenchmarkUtility;

#endregion

namespace Minotec.PCMark8.PCMark8Gui
{
    /// <summary>
    /// Represents the window that is shown when application is run without
    /// an Advanced license key.
    /// </summary>
    public partial class WelcomeWindow : Window
    {
        /// <summary>
        /// Set once in the constructor and used by every handler, including the background key
        /// check.
        /// </summary>
        private UIController m_Controller;
        private bool m_TextBoxRegisterCleared;

        /// <summary>
        /// System info is initialised first; if it throws, the user sees a message and the process
        /// exits with code 0. An already upgraded license goes straight to the main window.
        /// </summary>
        public WelcomeWindow()
        {
            InitializeComponent();

            m_Controller = new UIController(BenchmarkUtilityFactory.Instance);
            
            // init system info
            try
            {
                m_Controller.SystemInfo.Init();
            }
            catch (Exception)
            {
                MessageBox.Show( GetString( "welcome.error.systeminfo" ), GetString( "welcome.error.systeminfo.title" ));

                // exit completely
                Environment.Exit(0);
            }

            if (m_Controller.LicenseManager.IsLicenseUpgraded())
            {
                // user has an Advanced or Professional license, or is upgrading
                // from an older version
                Launch();
            }        

            // do the update check
            UpdateChecker.InitiateUpdateCheck(m_Controller);
        }

        /// <summary>
        /// The main window is created and shown before this one closes, so an open window remains
        /// when Close runs.
        /// </summary>
        private void Launch()
        {           
            // hide this window
            Hide();
            
            MainWindow MainWindow = new MainWindow();
            MainWindow.Show();
            
            // close the welcome window
            Close();
        }

        /// <summary>
        /// Never returns null: a missing key, or a resource that is not a string, gives an empty
        /// string.
        /// </summary>
        private string GetString(string key)
        {
            string value = Application.Current.Resources[key] as string;
            if( null == value )
            {
                return "";
            }

            return value;
        }

        private void buttonUpgrade_Click(object sender, RoutedEventArgs e)
        {
            m_Controller.OpenFileShellExecute( GetString( "url.upgrade" ) );
        }

        private void buttonRegister_Click(object sender, RoutedEventArgs e)
        {
            // The window stays disabled and the form stays replaced by the wait text until
            // ReportKeyValidation runs, so a key cannot be submitted twice while a check is
            // running.
            IsEnabled = false;
            gridRegisterOrUpgrade.Visibility = Visibility.Collapsed;
            textBlockPleaseWait.Visibility = Visibility.Visible;
            labelInvalidUpgradeKey.Visibility = Visibility.Hidden;

            string key = textBoxRegister.Text;
            // Surrounding whitespace is dropped, so " ABC " is validated as "ABC".
            key = key.Trim();
            // Validation runs on a pool thread, online if Options.Online is set, so the UI keeps
            // responding meanwhile.
            ThreadPool.QueueUserWorkItem(ValidateKeyThreaded, key);
        }

        private void ValidateKeyThreaded(object key)
        {
            m_Controller.LicenseManager.ValidateKey(key as string, m_Controller.Options.Online);
            
            // Controls may only be touched on the dispatcher thread, so the result is reported
            // there.
            Dispatcher.BeginInvoke(DispatcherPriority.Background, new SendOrPostCallback(param =>
            {
                ReportKeyValidation();
            }), null);
        }

        /// <summary>
        /// Restores the form first. On success, settings and options are reset for the new edition
        /// before launching. Otherwise the license manager's message and info URL are shown, or the
        /// invalid-key label when there is no message.
        /// </summary>
        private void ReportKeyValidation()
        {
            IsEnabled = true;
            gridRegisterOrUpgrade.Visibility = Visibility.Visible;
            textBlockPleaseWait.Visibility = Visibility.Collapsed;

            if (m_Controller.LicenseManager.IsLicenseUpgraded())
            {
                // reset user settings as they might contain keys from CM test mode
                Settings.Default.Reset();

                Options.Default.Reset(m_Controller.LicenseManager.Edition);

                Launch();
            }
            else
            {
                if (!string.IsNullOrEmpty(m_Controller.LicenseManager.UIMessage))
                {
                    MessageBox.Show(m_Controller.LicenseManager.UIMessage + " " + m_Controller.LicenseManager.InfoUrl);
                }
                else
                {
                    labelInvalidUpgradeKey.Visibility = Visibility.Visible;
                }
            }
        }

        private void UpgradeLaterButton_Click(object sender, RoutedEventArgs e)
        {
            // Continuing without a key resets options for the Basic edition.
            Options.Default.Reset(LicenseManager.ProductEdition.Basic);
            Launch();
        }

        private void textBoxRegister_GotFocus(object sender, RoutedEventArgs e)
        {
            // On first focus clear the text box. We use a bool to indicate we've
            // already cleared it.
            if (!m_TextBoxRegisterCleared)
            {
                textBoxRegister.Clear();
                m_TextBoxRegisterCleared = true;
            }
        }
    }
}
