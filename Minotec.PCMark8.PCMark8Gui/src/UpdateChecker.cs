/*
 * Runs an optional online check for a newer application version without blocking the caller. The
 * public entry queues the work on a thread-pool thread, which asks the controller's online
 * messenger whether an update exists. A positive answer is handed back to the WPF UI thread, where
 * the upgrade dialog is shown.
 */
using System;
using Minotec.PCMark8.PCMarkEssence;
using Minotec.BenchmarkUtility;
using System.Windows;
using System.Windows.Threading;

namespace Minotec.PCMark8.PCMark8Gui
{
    class UpdateChecker
    {
        /// <summary>
        /// Asynchronously check whether an application update is available.
        /// If one is found, the upgrade dialog is shown.
        /// </summary>
        /// <param name="controller">UI controller providing options, system information and the online messenger.</param>
        public static void InitiateUpdateCheck(UIController controller)
        {
            // Offload update check to worker thread   
            System.Threading.ThreadPool.QueueUserWorkItem(ThreadUpdateCheck, controller);
        }

        private static void ThreadUpdateCheck( Object foo)
        {
            bool debugging = false;
            try
            {
                // If the state object is not a UIController, this yields null and the next line
                // throws into the catch below.
                UIController controller = foo as UIController;

                if( !controller.Options.Online )
                    return;

                debugging = controller.Options.UpdateCheckDebugging;

                String binaryVersion = controller.SystemInfo.GetBinaryVersion();
                String uiVersion = VersionNumbers.Instance.UiVersion;
                string culture = "en_US";

                bool updateAvailable = false;

                String uiMessage = "";
                String url = "";
                String smallImage = "";
                String largeImage = "";

                // The returned flag only reports whether the request itself succeeded; whether an
                // update exists comes back through updateAvailable.
                System.Boolean res = controller.OnlineMessenger.RequestApplicationUpdate(uiVersion, binaryVersion, culture, out updateAvailable, out uiMessage, out url, out smallImage, out largeImage);
                
                if (res)
                {
                    // Debugging forces the dialog even with no update. BeginInvoke marshals to the
                    // UI thread, because WPF windows cannot be created on this pool thread.
                    if (updateAvailable || debugging )
                        System.Windows.Application.Current.Dispatcher.BeginInvoke(DispatcherPriority.Background, new Action(() => { UpgradeWindow.ShowDialog(url, uiMessage); }));
                }
                else if( debugging )
                    System.Windows.MessageBox.Show("Update check failed:\nRequestApplicationUpdate() failed", "PCMark 8 - Update check failed");
            }
            catch (Exception ex)
            {
                // Errors are swallowed unless debugging, so a failed check never interrupts the
                // user.
                if( debugging )
                    System.Windows.MessageBox.Show("Update check failed:\n" + ex.ToString(), "PCMark 8 - Update check failed");
            }
        }
    }
}
