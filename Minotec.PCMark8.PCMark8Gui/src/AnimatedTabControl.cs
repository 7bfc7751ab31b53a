using System.Windows;
using System.Windows.Controls;

namespace Minotec.PCMark8.PCMark8Gui
{
	/// <summary>
	/// The main window's tab control. Before a new tab's selection is announced it raises
	/// SelectionChanging with the index being selected in selectionChangingActive, so the window
	/// can start hiding the tab that is left. MainWindow sets initialized once every tab has been
	/// loaded.
	/// </summary>
	public class AnimatedTabControl : TabControl
	{
		public static readonly RoutedEvent SelectionChangingEvent = EventManager.RegisterRoutedEvent(
			"SelectionChanging", RoutingStrategy.Bubble, typeof(RoutedEventHandler), typeof(AnimatedTabControl));

		public bool initialized;

		public int selectionChangingActive = -1;

		public event RoutedEventHandler SelectionChanging
		{
			add { AddHandler(SelectionChangingEvent, value); }
			remove { RemoveHandler(SelectionChangingEvent, value); }
		}

		protected override void OnSelectionChanged(SelectionChangedEventArgs e)
		{
			selectionChangingActive = SelectedIndex;
			RaiseEvent(new RoutedEventArgs(SelectionChangingEvent, this));
			base.OnSelectionChanged(e);
		}
	}
}
