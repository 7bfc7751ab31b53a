/*
 * Shows a message window after a short delay. A _showing flag lets doHide cancel a show that is
 * still pending. When the user closes the window it is only hidden, and Destroy is the path that
 * really closes it.
 */
#region Imports

using System.Windows;
using System.Windows.Controls;

using Artefact.Animation;

#endregion

namespace Minotec.PCMark8.PCMark8Gui
{
   /// <summary>
   /// Interaction logic for AlertWindow.xaml
   /// This class displays a dialog box to the user
   /// which shows a message and an "Ok" button
   /// </summary>
   public partial class AlertWindow : Window
   {
      private bool _showing = false;

      public AlertWindow()
      {
         InitializeComponent();
         WindowStartupLocation = WindowStartupLocation.CenterScreen;
      }

      /// <summary>
      /// A null or empty message keeps the text already in UiMessageTextBlock. The window appears
      /// only when the Timeout of 500 completes, and only if doHide has not cleared _showing by
      /// then.
      /// </summary>
      public void ShowDialog( string reasonMessage, bool delayed)
      {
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

      private void OkButton_Click(object sender, RoutedEventArgs e)
      {
          Hide();
      }

      private void windowClosing(object sender, System.ComponentModel.CancelEventArgs e) 
      {
          Hide();
          e.Cancel = true;
      }

      public void Destroy() {
          // Detaching windowClosing first stops it from cancelling this Close, which would
          // otherwise only hide the window.
          Closing -= this.windowClosing;
          Close();
      }
   }
}
