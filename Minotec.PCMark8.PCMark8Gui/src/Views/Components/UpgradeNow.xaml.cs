using System.Windows;
using System.Windows.Controls;

namespace Minotec.PCMark8.PCMark8Gui.Views.Components
{
	/// <summary>
	/// Shown in the basic edition in place of the run buttons of the tests it does not offer: a
	/// note and a button to the store's upgrade page.
	/// </summary>
	public partial class UpgradeNow : UserControl
	{
		public UpgradeNow()
		{
			InitializeComponent();
		}

		private void UpgradeButton_Click(object sender, RoutedEventArgs e)
		{
			UriUtility.OpenUpgradeUri(false);
		}
	}
}
