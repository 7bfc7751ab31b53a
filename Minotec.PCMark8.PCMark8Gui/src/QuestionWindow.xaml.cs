#region Imports

using System.Windows;
using System.Windows.Controls;

using Artefact.Animation;

#endregion

namespace Minotec.PCMark8.PCMark8Gui
{
   /// <summary>
   /// Interaction logic for QuestionWindow.xaml
   /// 
   /// This class displays a modal dialog box to the user
   /// which shows a message and "Yes" and "No" buttons asking
   /// a yes/no question.
   /// 
   /// Call ShowDialog() to display the box.
   /// </summary>
   public partial class QuestionWindow : Window
   {
      /// <summary>
      /// Stays false unless Yes is clicked, so closing the window any other way counts as No.
      /// </summary>
      private bool pressedYes = false;

      /// <summary>
      /// Blocks until the window closes, then returns true only if Yes was clicked.
      /// </summary>
      public static bool ShowDialog( string windowTitle, string alertTitle, string reasonMessage )
      {
         QuestionWindow Win = new QuestionWindow( windowTitle, alertTitle, reasonMessage );
         Win.ShowDialog();
         return Win.pressedYes;
      }

      /// <summary>
      /// Null or empty arguments leave the title and texts set in the XAML.
      /// </summary>
      public QuestionWindow( string windowTitle, string alertTitle, string reasonMessage )
      {
         InitializeComponent();
         WindowStartupLocation = WindowStartupLocation.CenterScreen;
         
         if (windowTitle != null && windowTitle.Length > 0)
         {
            Title = windowTitle;
         }
         
         if (alertTitle != null && alertTitle.Length > 0)
         {
            error.Text = alertTitle;
         }

         if (reasonMessage != null && reasonMessage.Length > 0)
         {
            UiMessageTextBlock.Text = reasonMessage;
         }
      }

      private void NoButton_Click(object sender, RoutedEventArgs e)
      {
         pressedYes = false;
         Close();
      }

      private void YesButton_Click(object sender, RoutedEventArgs e)
      {
         pressedYes = true;
         Close();
      }
   }
}
