using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using Minotec.BenchmarkUtility;
using Minotec.BenchmarkUtility.Monitoring;
using Minotec.PCMark8.PCMarkEssence;

namespace Minotec.PCMark8.PCMark8Gui
{
	/// <summary>
	/// The main result of the results tab (and the basic edition's teaser): the main test's score
	/// with its preset, the monitoring chart, and a details button that raises DetailsEvent.
	/// </summary>
	public partial class ResultItem : UserControl
	{
		public static readonly RoutedEvent DetailsEvent = EventManager.RegisterRoutedEvent(
			"Details", RoutingStrategy.Bubble, typeof(RoutedEventHandler), typeof(ResultItem));

		public ResultItem()
		{
			InitializeComponent();
		}

		public void reset()
		{
			TestName.Text = "";
			Score.Text = "";
			Preset.Text = "";
			Chart.hide();
		}

		/// <summary>
		/// Shows the score of the result the main window's controller holds, named after its test,
		/// with the preset ("accelerated", "conventional" or "custom").
		/// </summary>
		public void updateBenchmarkInfo(BenchmarkScore score, string preset)
		{
			var mainWindow = Window.GetWindow(this) as MainWindow;
			TestName.Text = score.UiName;
			Score.Text = mainWindow.m_Controller.ResultParser.QueryScoreString(score, false);
			Preset.Text = Utils.GetString("results.preset." + preset);
		}

		public void updateChart(string title, List<UiDataBuilder> data, UiEventsBuilder events, bool showOnlyBeginning)
		{
			Chart.plotModel.createChart(title, data, events, showOnlyBeginning);
		}

		private void DetailsButton_Click(object sender, RoutedEventArgs e)
		{
			RaiseEvent(new RoutedEventArgs(DetailsEvent, this));
		}
	}
}
