using System.Windows;
using System.Windows.Controls;

namespace Minotec.PCMark8.PCMark8Gui
{
	/// <summary>
	/// The monitoring chart of a result: the plot of plotModel, or the notice text while the chart
	/// is hidden.
	/// </summary>
	public partial class ResultChart : UserControl
	{
		public readonly MainPlotModel plotModel = new MainPlotModel();

		public ResultChart()
		{
			InitializeComponent();
			DataContext = plotModel;
		}

		public void show()
		{
			Plot.Visibility = Visibility.Visible;
			NoticeText.Visibility = Visibility.Collapsed;
		}

		public void hide()
		{
			Plot.Visibility = Visibility.Collapsed;
			NoticeText.Visibility = Visibility.Visible;
		}
	}
}
