using System.Windows;
using System.Windows.Controls;

namespace Minotec.PCMark8.PCMark8Gui
{
    /// <summary>
    /// Interaction logic for SplashScreen.xaml
    /// </summary>
    public partial class SplashScreen : Window
    {
        /// <summary>
        /// Shows the edition artwork; no behaviour beyond loading its markup.
        /// </summary>
        public SplashScreen()
        {
            InitializeComponent();
        }
    }
}
