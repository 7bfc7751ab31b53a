#region Imports

using System.Windows;
using System.Windows.Controls;

using Minotec.PCMark8.PCMark8Gui.Properties;

using Artefact.Animation;

#endregion

namespace Minotec.PCMark8.PCMark8Gui
{
   /// <summary>
   /// Interaction logic for Credits.xaml
   /// </summary>
   public partial class Credits : Window
   {
      #region Constructor

      public Credits()
      {
         InitializeComponent();

         // Make all the elements invisible to make room for the animation.
         foreach( FrameworkElement elem in CreditsGrid.Children)
            elem.Opacity = 0;
         bg.Opacity = 0;
      }

      private void Window_Loaded( object sender, RoutedEventArgs e )
      {
         // With SizeToContent cleared, the window keeps the size it measured. The grid then loses
         // its fixed size and follows the window.
         this.ClearValue( Window.SizeToContentProperty );
         CreditsGrid.ClearValue( FrameworkElement.WidthProperty );
         CreditsGrid.ClearValue( FrameworkElement.HeightProperty );

         // Fade in and animate creditsGrid children.
         ((UIElement)bg).AlphaTo( 1, 1, AnimationTransitions.QuadEaseInOut, 0.45 );


         // The first two children fade in over 1 s after 0.25 s. The rest fade over 0.65 s,
         // starting at 0.65 + 0.1 * i; index 2 starts at 0.85 s and index 3 at 0.95 s.
         int i = 0;
         foreach( FrameworkElement elem in CreditsGrid.Children)
         {
            if(i<2) // Fade in titles
               ((UIElement)elem).AlphaTo( 1, 1, AnimationTransitions.QuadEaseInOut, 0.25 );
            else
            // And fade others in a bit later
               ((UIElement)elem).AlphaTo( 1, 0.65, AnimationTransitions.QuadEaseInOut, 0.65 + 0.1 * i );
            i++;
         }
         
      }

   #endregion
   }
}
