using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using Artefact.Animation;

namespace Minotec.PCMark8.PCMark8Gui
{
	/// <summary>
	/// The main window's background: a wide gradient that slides a step sideways for each tab, so
	/// the background moves with the tab being shown.
	/// </summary>
	public class BackgroundAnimator : Canvas
	{
		private const double StepWidth = 120;

		private readonly Border m_Background = new Border();

		public BackgroundAnimator()
		{
			ClipToBounds = true;
			IsHitTestVisible = false;
			var brush = new LinearGradientBrush { StartPoint = new Point(0, 0), EndPoint = new Point(1, 1) };
			brush.GradientStops.Add(new GradientStop(Color.FromRgb(0xFF, 0xFF, 0xFF), 0));
			brush.GradientStops.Add(new GradientStop(Color.FromRgb(0xE8, 0xE8, 0xE8), 1));
			m_Background.Background = brush;
			Children.Add(m_Background);
			SizeChanged += (sender, e) =>
			{
				// Wide enough to slide one step per tab of the main window.
				m_Background.Width = ActualWidth + 8 * StepWidth;
				m_Background.Height = ActualHeight;
			};
		}

		/// <summary>
		/// Slides the background to the place of the tab with the given index.
		/// </summary>
		public void move(int index)
		{
			m_Background.OffsetTo(-index * StepWidth, 0, 0.8, AnimationTransitions.QuadEaseOut);
		}
	}
}
