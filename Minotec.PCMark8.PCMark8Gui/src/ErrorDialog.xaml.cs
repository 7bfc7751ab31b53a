/*
 * Turns errors reported to SimpleErrorHandler into a modal dialog, and also serves as a reusable
 * non-modal message window. After InitializeErrorListener subscribes, each error is moved onto the
 * UI thread. Only errors with ModalDialogBox visualization open a dialog, after which the error's
 * topic is cleared and a fatal error ends the process. Instances built without an error are shown
 * through showMessage after a delay and hidden with doHide. User closing only hides them, and
 * Destroy really closes them.
 */
#region Imports

using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows;
using System.Windows.Controls;

using Minotec.BenchmarkUtility;



using System.Windows.Threading;


using Artefact.Animation;

#endregion

namespace Minotec.PCMark8.PCMark8Gui
{
   /// <summary>
   /// ErrorDialog
   /// </summary>
   public partial class ErrorDialog : Window
   {
      #region Member Variables

      private MainWindow mainWindow = null;
      private bool _showing;
      private IError error;
      public string MESSAGE_TYPE_MESSAGE = "message";
      public string MESSAGE_TYPE_ERROR = "error";

      #endregion Member Variables
      #region Static stuff

      public static void InitializeErrorListener()
      {
         SimpleErrorHandler.Instance.OnError += new ErrorEventHandler(HandleErrorInUiThread);
      }

      private static void HandleErrorInUiThread(IError error)
      {
         // WPF windows must be created on the dispatcher thread. From any other thread the work is
         // queued with BeginInvoke, so this handler returns before the dialog appears.
         if (Application.Current.Dispatcher.CheckAccess())
         {
            MaybeShowModalErrorDialog(error);
         }
         else
         {
            Application.Current.Dispatcher.BeginInvoke(DispatcherPriority.Normal,
               new Action(() => { MaybeShowModalErrorDialog(error); }));
         }
      }
      
      /// <summary>
      /// Only errors marked ModalDialogBox lead to any UI here; other errors are ignored.
      /// </summary>
      private static void MaybeShowModalErrorDialog(IError error)
      {
          if (error.Visualization == ErrorVisualization.ModalDialogBox)
          {
              // A failure while closing the splash is logged as a LogOnlyError and does not stop
              // the dialog from being tried.
              try
              {
                  SplashHelper.CloseSplashWindow();
              }
              catch (Exception e)
              {
                  SimpleErrorHandler.Instance.Handle(new LogOnlyError(null, MessageCodeEnum.UnknownGenericError, "Closing splash window failed.", e));
              }

              bool displayOk = false;
              try
              {
                  ErrorDialog errorDialog = new ErrorDialog(error);
                  // ShowDialog blocks until the dialog is dismissed, so clearing the topic and any
                  // Kill below happen only afterwards.
                  errorDialog.ShowDialog();
                  displayOk = true;
              }
              catch (Exception e)
              {
                  SimpleErrorHandler.Instance.Handle(new LogOnlyError(null, MessageCodeEnum.UnknownGenericError, "Opening Error dialog failed.", e));
              }

              // displayOk stays false if either construction or ShowDialog throws, and then a
              // plain MessageBox shows the LocalizationKey instead.
              if (!displayOk)
              {
                  // this might happen if dialoging fails
                  MessageBox.Show(error.LocalizationKey, "Error");
              }

              // if the exception can't be displayed to the user at least remove it from the console
              // so that when testing we are not concerned that there is actually still something left over.
              SimpleErrorHandler.Instance.ClearErrors(error.Topic);

              // if the exception was fatal we will just kill the process to release resources.
              if (error.IsFatal)
              {
                  Process.GetCurrentProcess().Kill();
              }
          }
      }

      #endregion Static stuff

      #region Constructors

      public ErrorDialog()
      {
         InitializeComponent();
         WindowStartupLocation = WindowStartupLocation.CenterScreen;
      }

      /// <summary>
      /// The error is kept for SupportButton_Click. The detail box gets the short message and the
      /// long detail joined by a newline, which is the text CopyButton_Click copies.
      /// </summary>
      public ErrorDialog(IError error)
      {
         this.error = error;

         InitializeComponent();
         WindowStartupLocation = WindowStartupLocation.CenterScreen;

         SimpleErrorTextBox.Text = Utils.GetLocalizedErrorMessage(error);
         ErrorMessageTextBox.Text = error.ShortHelpfulMessage + "\n" + error.LongDetailedError;
      }

      public void init(MainWindow window)
      {
         this.mainWindow = window;
      }

      /// <summary>
      /// Only a type equal to MESSAGE_TYPE_MESSAGE hides the buttons and the detail box; any other
      /// value, such as MESSAGE_TYPE_ERROR, shows them. Hidden, unlike Collapsed, keeps their
      /// layout space.
      /// </summary>
      public void showMessage(string header, string desc0, string desc1 = "", string type = "message")
      {
         SimpleErrorTextBox.Text = header;
         description.Text = desc0;
         ErrorMessageTextBox.Text = desc1;

         if (type == MESSAGE_TYPE_MESSAGE)
         {
            buttonContainer.Visibility = ErrorMessageTextBox.Visibility = Visibility.Hidden;
         }
         else
         {
            buttonContainer.Visibility = ErrorMessageTextBox.Visibility = Visibility.Visible;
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

      /// <summary>
      /// Clearing _showing before hiding makes a pending delayed doShow do nothing.
      /// </summary>
      public void doHide()
      {
         _showing = false;
         Hide();
      }

      #endregion Constructors

      #region Event handlers

      private void CopyButton_Click(object sender, RoutedEventArgs e)
      {
         Clipboard.SetText(ErrorMessageTextBox.Text);
      }

      private void SupportButton_Click(object sender, RoutedEventArgs e)
      {
         UriUtility.OpenSupportUri(this.error); 
      }

      private void CloseButton_Click(object sender, RoutedEventArgs e)
      {
         Hide();
      }
      #endregion Event handlers

      #region Window Events

      /// <summary>
      /// Closing by the user is cancelled and turned into Hide, so the same instance can be shown
      /// again. Destroy removes this handler to allow a real close.
      /// </summary>
      private void windowClosing(object sender, System.ComponentModel.CancelEventArgs e) 
      {
          Hide();
          e.Cancel = true;
      }

      public void Destroy() {
          Closing -= this.windowClosing;
          Close();
      }

      #endregion Window Events
   }
}
