using System;
using System.Windows;

namespace Minotec.PCMark8.PCMark8Gui
{
	/// <summary>
	/// Tells of an available update with the online service's message, and opens the update's page
	/// on request.
	/// </summary>
	public partial class UpgradeWindow : Window
	{
		private readonly string m_Url;

		public static void ShowDialog(string url, string uiMessage)
		{
			var window = new UpgradeWindow(url, uiMessage);
			window.ShowDialog();
		}

		public UpgradeWindow(string url, string uiMessage)
		{
			InitializeComponent();
			WindowStartupLocation = WindowStartupLocation.CenterScreen;
			m_Url = url;
			if (!string.IsNullOrEmpty(uiMessage))
			{
				UiMessageTextBlock.Text = uiMessage;
			}
			// Without a page to open there is nothing to get.
			UpdateButton.IsEnabled = !string.IsNullOrEmpty(url);
		}

		private void UpdateButton_Click(object sender, RoutedEventArgs e)
		{
			UriUtility.OpenUri(new Uri(m_Url));
			Close();
		}

		private void LaterButton_Click(object sender, RoutedEventArgs e)
		{
			Close();
		}
	}
}
