using System.ComponentModel;
using System.Windows;
using Minotec.PCMark8.PCMarkEssence;

namespace Minotec.PCMark8.PCMark8Gui
{
	/// <summary>
	/// Asks for the name and description of the next runs, which the result keeps (the options'
	/// RunDetailsName and RunDetailsDescription). Closing only hides the window; Destroy closes it.
	/// </summary>
	public partial class RunDetailsWindow : Window
	{
		public RunDetailsWindow()
		{
			InitializeComponent();
			WindowStartupLocation = WindowStartupLocation.CenterScreen;
			IsVisibleChanged += (sender, e) =>
			{
				if (IsVisible)
				{
					textBoxName.Text = Options.Default.RunDetailsName;
					textBoxDescription.Text = Options.Default.RunDetailsDescription;
				}
			};
		}

		private void OkButton_Click(object sender, RoutedEventArgs e)
		{
			Options.Default.RunDetailsName = textBoxName.Text;
			Options.Default.RunDetailsDescription = textBoxDescription.Text;
			Options.Default.Save();
			Hide();
		}

		private void windowClosing(object sender, CancelEventArgs e)
		{
			Hide();
			e.Cancel = true;
		}

		public void Destroy()
		{
			Closing -= this.windowClosing;
			Close();
		}
	}
}
