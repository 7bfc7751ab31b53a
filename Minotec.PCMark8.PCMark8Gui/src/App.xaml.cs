/*
 * Starts the WPF application: the constructor registers version numbers from the executing
 * assembly, and startup ends the process if another copy is running or the runtime's major version
 * is below 4. It then shows the splash, scans OpenCL devices and attaches error reporting before
 * base startup runs.
 */
using Minotec.BenchmarkUtility;
using System;
using System.Reflection;
using System.Windows;

using System.Diagnostics;
using Minotec.PCMark8.PCMarkEssence;

namespace Minotec.PCMark8.PCMark8Gui
{
	/// <summary>
	/// Interaction logic for App.xaml
	/// </summary>
	public partial class App : Application
	{
		public App()
		{
			var assembly = Assembly.GetExecutingAssembly();
			VersionNumbers.Instance.Initialize(assembly, false);
		}

		protected override void OnStartup(StartupEventArgs e)
		{
			Process currentProcess = Process.GetCurrentProcess();
			String processName = currentProcess.ProcessName;

			// Counts processes that share this executable's process name, the current one
			// included, so a length above 1 means another copy is running.
			Process[] runningProcesses = Process.GetProcessesByName(processName);
			if (runningProcesses.Length > 1)
			{
				MessageBox.Show("PCMark 8 is already running. Please close it and try again.");
				currentProcess.Kill();
			}

			if (Environment.Version.Major < 4)
			{
				MessageBox.Show(".NET Framework 4.0 required", "PCMark8 GUI");
				System.Diagnostics.Process.GetCurrentProcess().Kill();
				return;
			}

			SplashHelper.ShowSplashWindow();
			OpenCLDeviceScanner.Instance.Scan();

			InitializeUnhandledExceptionHandler();
			InitializeModalErrorDialogBox();

			base.OnStartup(e);
		}

		void InitializeUnhandledExceptionHandler()
		{
			AppDomain.CurrentDomain.UnhandledException +=
				(sender, ueea) => SimpleErrorHandler.Instance.Handle(new ErrorUnhandledException(sender, ueea));
		}

		void InitializeModalErrorDialogBox()
		{
			ErrorDialog.InitializeErrorListener();
		}
	}
}
