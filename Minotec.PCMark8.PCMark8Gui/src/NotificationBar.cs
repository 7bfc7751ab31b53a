using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;
using Minotec.BenchmarkUtility;

namespace Minotec.PCMark8.PCMark8Gui
{
	/// <summary>
	/// The bar at the bottom of the main window that shows errors meant as notifications (the modal
	/// ones go to ErrorDialog), with a link to the error's support page. It hides again when the
	/// error's topic is cleared or the user closes it.
	/// </summary>
	public class NotificationBar : Border
	{
		private readonly TextBlock m_Message = new TextBlock { TextWrapping = TextWrapping.Wrap, VerticalAlignment = VerticalAlignment.Center };
		private IError m_Error;

		public NotificationBar()
		{
			Visibility = Visibility.Collapsed;
			Background = Utils.GetColorFromHexa("#FFFFF4CE");
			Padding = new Thickness(8, 4, 8, 4);

			var help = new Button { Content = "?", Width = 24, Margin = new Thickness(8, 0, 0, 0) };
			help.Click += (sender, e) =>
			{
				if (m_Error != null)
				{
					UriUtility.OpenSupportUri(m_Error);
				}
			};
			var close = new Button { Content = "x", Width = 24, Margin = new Thickness(4, 0, 0, 0) };
			close.Click += (sender, e) => Hide();

			var panel = new DockPanel();
			DockPanel.SetDock(close, Dock.Right);
			DockPanel.SetDock(help, Dock.Right);
			panel.Children.Add(close);
			panel.Children.Add(help);
			panel.Children.Add(m_Message);
			Child = panel;

			SimpleErrorHandler.Instance.OnError += error => OnUiThread(() => ShowError(error));
			SimpleErrorHandler.Instance.OnErrorCleared += error => OnUiThread(() => ClearError(error));
		}

		private void ShowError(IError error)
		{
			if (error.Visualization != ErrorVisualization.Notification)
			{
				return;
			}
			m_Error = error;
			m_Message.Text = Utils.GetLocalizedErrorMessage(error);
			Visibility = Visibility.Visible;
		}

		private void ClearError(IError error)
		{
			if (m_Error != null && m_Error.Topic == error.Topic)
			{
				Hide();
			}
		}

		private void Hide()
		{
			m_Error = null;
			Visibility = Visibility.Collapsed;
		}

		private void OnUiThread(Action action)
		{
			if (Dispatcher.CheckAccess())
			{
				action();
			}
			else
			{
				Dispatcher.BeginInvoke(DispatcherPriority.Normal, action);
			}
		}
	}
}
