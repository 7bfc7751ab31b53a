/*
 * Code-behind for a calibration window whose close handler takes routed event arguments and closes
 * the window.
 */
using System.Windows;
using System.Windows.Controls;

namespace Minotec.PCMark8.PCMark8Gui
{
	public partial class ScreenCalibrationWindow : Window
	{
		public ScreenCalibrationWindow()
		{
			this.InitializeComponent();
		}

		private void close(object sender, RoutedEventArgs e)
		{
			this.Close();
		}
	}

}
