namespace Minotec.PCMark8.PCMark8Gui
{
	/// <summary>
	/// Shows the splash screen while the program starts; the main window (once loaded) or the first
	/// error dialog closes it.
	/// </summary>
	public static class SplashHelper
	{
		private static SplashScreen splashWindow;

		public static void ShowSplashWindow()
		{
			if (splashWindow == null)
			{
				splashWindow = new SplashScreen();
				splashWindow.Show();
			}
		}

		public static void CloseSplashWindow()
		{
			if (splashWindow != null)
			{
				splashWindow.Close();
				splashWindow = null;
			}
		}
	}
}
