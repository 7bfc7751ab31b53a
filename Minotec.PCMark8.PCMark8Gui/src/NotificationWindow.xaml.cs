/*
 * Shows a titled message window after a delay. A _showing flag lets doHide cancel a show that is
 * still pending, and user closing is turned into hiding until Destroy is called.
 */
#region Imports

using System.Windows;
using System.Windows.Controls;

using Minotec.BenchmarkUtility;



using Artefact.Animation;

#endregion

namespace Minotec.PCMark8.PCMark8Gui
{
   /// <summary>
   /// NotificationWindow
   /// </summary>
   public partial class NotificationWindow : Window
   {
      private bool _showing = false;

      /// <summary>
      /// Null or empty arguments leave the previous title and message in place, so a call that
      /// passes only a message keeps the last title.
      /// </summary>
      public void showMessage(string windowTitle, string reasonMessage)
      {
         if (windowTitle != null && windowTitle.Length > 0)
         {
            Title = windowTitle;
         }

         if (reasonMessage != null && reasonMessage.Length > 0)
         {
            UiMessageTextBlock.Text = reasonMessage;
         }

         _showing = true;
         (new Timeout(500, true)).OnComplete(delegate
         {
            doShow();
         });         
      }

      private void doShow()
      {
         if (_showing)
         {
            Show();
         }
      }

      public void doHide()
      {
         _showing = false;
         Hide();
      }

      public NotificationWindow()
      {
         InitializeComponent();
         WindowStartupLocation = WindowStartupLocation.CenterScreen;
      }

      private void okButton_Click(object sender, RoutedEventArgs e)
      {
         Hide();
      }

      private void windowClosing(object sender, System.ComponentModel.CancelEventArgs e)
      {
          Hide();
          e.Cancel = true;
      }

      /// <summary>
      /// Removing windowClosing first lets this Close go through instead of being cancelled into a
      /// hide.
      /// </summary>
      public void Destroy()
      {
          Closing -= this.windowClosing;
          Close();
      }
   }
}
