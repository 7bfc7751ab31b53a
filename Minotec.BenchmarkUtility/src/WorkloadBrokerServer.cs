using System;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Text;

namespace Minotec.BenchmarkUtility
{
	/// <summary>
	/// Simple method for running workloads as separate process.
	/// 
	/// See WorkloadBroker.cs for details about protocol.
	/// 
	/// Command syntax:
	///   exit
	///     - Stop processing commands, this process will end.
	///   singleinit
	///   init
	///   work
	///   deinit
	///   status
	///     - reply with OK
	///   cancel
	///     - stop currently running Work (can be running or nonrunning, see Watchdog). This
	///       will also cancel current step.
	///   finish
	///     - finish currently running test (to be continued with parameters OR exit)
	///   results
	///     - sends back results in chunks. Format for results:
	///       RES_BEGIN
	///       RES_LINE test_result_xml:0:id
	///       RES_LINE test_result_xml:0:score
	///       RES_LINE test_result_xml:0:startime
	///       RES_LINE another_record_here
	///       RES_LINE etc...
	///
	///   watchdog {processID}
	///     - attach to given process as it's watchdog.
	/// </summary>
	[SuppressMessage("StyleCop.CSharp.MaintainabilityRules", "SA1401:FieldsMustBePrivate", Justification = "Reviewed")]
	internal class WorkloadBrokerServer : IWorkloadBrokerServer
	{
		#region Fields

		private bool exit;
		private StreamReader input;
		private StreamWriter output;
		private bool watchdog;
		private IWorkload workload;
		private WorkloadState workloadState;

		#endregion

		#region Constructors and Destructors

		/// <summary>
		/// Initializes a new instance of the <see cref="WorkloadBrokerServer"/> class.
		/// </summary>
		#region Workload Broker Server 

		public WorkloadBrokerServer()
		{

		}

		/// <summary>
		/// Start and entry point if used as testprocess.
		/// 
		/// This will Process commands from parent process. Process will die when "exit" is called or
		/// watchdog is died. Watchdog is used to get sure that if UI crashes this process will end as soon as possible,
		/// even when "exit" is not called.
		/// </summary>
		public void Start(IWorkloadContent workloadContent)
		{
			Start(new WorkloadSkeleton(workloadContent));
		}

		/// <summary>
		/// Start server with custom workload.
		/// </summary>
		public void Start(IWorkload work)
		{
			workload = work;
			workload.LogEntry += OnWorkloadLogEntry;
			workloadState = work.State;
			workload.StateChanged += WorkloadStateChanged;

			// UTF8Encoding(false) writes no byte-order mark, so the first response line starts
			// with its numeric code.
			input = new StreamReader(Console.OpenStandardInput(), new UTF8Encoding(false));
			output = new StreamWriter(Console.OpenStandardOutput(), new UTF8Encoding(false));

			// The parent waits for this line before sending commands, so it must go out after the
			// streams exist and before the first read.
			SendResponse(WorkloadResponseCode.Ready, "Ready"); // Indicate that our process is ready to begin.

			// The watchdog flag is checked only between commands, so a parent exit is not seen
			// while ReceiveCommand is blocked waiting for a line.
			while (!exit && !watchdog)
			{
				string command = ReceiveCommand();

				// handle the commands sent to us
				switch (command)
				{
					// A null line means standard input was closed by the parent, so the loop ends
					// just as it does for "exit".
					case null: // cross process connection was lost, kill the process
					// Commands are matched by prefix, so any text after the keyword is ignored,
					// except for "watchdog" which reads a process id from it.
					case var cc when cc.StartsWith("exit"): // this is faster than waiting for watchdog
						exit = true;
						break;

					case var cc when cc.StartsWith("singleinit"):
						workload.SingleInit();
						break;

					// "init" is checked after "singleinit", but "singleinit" does not start with
					// "init", so the order between them does not matter here.
					case var cc when cc.StartsWith("init"):
						workload.Init();
						break;

					case var cc when cc.StartsWith("work"):
						workload.Work();
						break;

					// "deinit" never reaches the "init" case because StartsWith compares from the
					// first character.
					case var cc when cc.StartsWith("deinit"):
						workload.Deinit();
						break;

					case var cc when cc.StartsWith("status"):
						SendResponse(WorkloadResponseCode.Status, "OK");
						break;

					case var cc when cc.StartsWith("cancel"):
						workload.Cancel();
						break;

					case var cc when cc.StartsWith("finish"):
						workload.Finish();
						break;

					case var cc when cc.StartsWith("results"):
						// Though it's probably possible to do with one line
						// we chose to have results split in longer version
						// to get results as general plus line by line

						string results = workload.Results;

						// Windows text uses \r\n as a newline. Applications, and most command line tools, however,
						// use the UNIX convention of a single line-feed character (\n) to break a text line.
						string[] lines = results.Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);

						// Results are framed by ResultBegin and ResultEnd, with one ResultLine for
						// each non-empty line. Splitting on both '\r' and '\n' and dropping
						// empties handles "\r\n" and "\n" alike.
						SendResponse(WorkloadResponseCode.ResultBegin, "Results coming up");

						foreach (string line in lines)
						{
							SendResponse(WorkloadResponseCode.ResultLine, line);
						}

						SendResponse(WorkloadResponseCode.ResultEnd, "Results finished");
						break;

					// Settings arrive as one "settings_begin" line, any number of "settings_more"
					// lines and a closing "settings_end"; each "settings_more" payload becomes one
					// line of the settings text.
					case var cc when cc.StartsWith("settings_begin"):
						var settings = new StringBuilder();

						// Stops at the first line that is not "settings_more", or at end of input.
						// That line is used up here and is not handled as a command.
						while ((command = ReceiveCommand()) != null && command.StartsWith("settings_more"))
						{
							// Whatever follows the keyword is kept as it is, including a leading
							// space: "settings_more a=1" adds " a=1".
							var line = command.Substring("settings_more".Length);
							settings.AppendLine(line);
						}

						// Any other ending, including a closed input stream, throws away the
						// collected settings and reports an error.
						if (command != null && command.StartsWith("settings_end"))
						{
							SendResponse(WorkloadResponseCode.SettingsOK, "Settings OK");
							// The reply is sent before the settings are assigned, so the parent
							// gets "Settings OK" even if the setter then throws.
							workload.Settings = settings.ToString();
						}
						else
						{
							SendResponse(WorkloadResponseCode.SettingsError, "Settings failed");
						}
						break;

					case var cc when cc.StartsWith("watchdog"):
						try
						{
							// Takes the id from after the keyword, so "watchdog 1234" gives 1234.
							// int.Parse allows the leading space, and a bad number or a missing
							// process both end in WatchdogFailed.
							var processId = int.Parse(command.Substring("watchdog".Length));
							var process = System.Diagnostics.Process.GetProcessById(processId);
							if (process != null)
							{
								// Exited is raised only when EnableRaisingEvents is set. Without
								// it the watchdog flag would never change.
								process.EnableRaisingEvents = true;
								process.Exited += WatchdogProcessExited;
								SendResponse(WorkloadResponseCode.WatchdogOK, "Watchdog OK");
							}
							else
							{
								SendResponse(WorkloadResponseCode.WatchdogFailed, "Watchdog failed");
							}
						}
						catch (Exception)
						{
							SendResponse(WorkloadResponseCode.WatchdogFailed, "Watchdog failed");
						}
						break;

					default:
						SendResponse(WorkloadResponseCode.Unknown, "Unknown command");
						break;
				}
			}

			// Runs once the loop ends, whether it ended through exit, a closed input or the
			// watchdog.
			workload.CleanUp();
		}

		/// <summary>
		/// Watchdog event.
		/// </summary>
		public void WatchdogProcessExited(object sender, EventArgs e)
		{
			// this is only called if the watchdog process sends a signal meaning it exited.
			watchdog = true;
		}

		/// <summary>
		/// Catches changes to workload state.
		/// </summary>
		[SuppressMessage("StyleCop.CSharp.MaintainabilityRules", "SA1408:ConditionalExpressionsMustDeclarePrecedence", Justification = "Easier to read")]
		public void WorkloadStateChanged(object sender, WorkloadStateChangedArgs args)
		{
			string error = string.Empty;

			switch (args.State)
			{
				// Going back to Idle means a step has ended; GetLastError tells which step and
				// how, and an error message is appended after ": " only when it is non-empty.
				case WorkloadState.Idle:
					WorkloadResponseCode returned = workload.GetLastError(out error);
					// Codes not listed here send nothing when the workload returns to Idle.
					switch (returned)
					{
						case WorkloadResponseCode.SingleInitOK:
							SendResponse(WorkloadResponseCode.SingleInitOK, "SingleInit OK");
							break;

						case WorkloadResponseCode.SingleInitCancel:
							SendResponse(WorkloadResponseCode.SingleInitCancel, "SingleInit cancel");
							break;

						case WorkloadResponseCode.SingleInitError:
							SendResponse(WorkloadResponseCode.SingleInitError, "SingleInit Error" + (error == string.Empty ? string.Empty : ": "
								+ error));
							break;

						case WorkloadResponseCode.InitOK:
							SendResponse(WorkloadResponseCode.InitOK, "Init OK");
							break;

						case WorkloadResponseCode.InitCancel:
							SendResponse(WorkloadResponseCode.InitCancel, "Init cancel");
							break;

						case WorkloadResponseCode.InitError:
							SendResponse(WorkloadResponseCode.InitError, "Init error" + (error == string.Empty ? string.Empty : ": "
								+ error));
							break;

						case WorkloadResponseCode.WorkOK:
							SendResponse(WorkloadResponseCode.WorkOK, "Work OK");
							break;

						case WorkloadResponseCode.WorkCancel:
							SendResponse(WorkloadResponseCode.WorkCancel, "Work cancel");
							break;

						case WorkloadResponseCode.WorkError:
							SendResponse(WorkloadResponseCode.WorkError, "Work error" + (error == string.Empty ? string.Empty : ": "
								+ error));
							break;

						case WorkloadResponseCode.WorkExtra:
							SendResponse(WorkloadResponseCode.WorkExtra, "Work extra");
							break;

						case WorkloadResponseCode.WorkBatteryDepleted:
							SendResponse(WorkloadResponseCode.WorkBatteryDepleted, "Battery depleted");
							break;

						case WorkloadResponseCode.DeinitOK:
							SendResponse(WorkloadResponseCode.DeinitOK, "Deinit ok");
							break;

						case WorkloadResponseCode.DeinitError:
							SendResponse(WorkloadResponseCode.DeinitError, "Deinit Error" + (error == string.Empty ? string.Empty : ": "
								+ error));
							break;
					}
					break;

				case WorkloadState.Exit:
					SendResponse(WorkloadResponseCode.ExitOK, "Exit OK");
					break;

				case WorkloadState.SingleInit:
					SendResponse(WorkloadResponseCode.SingleInitBegin, "Begin SingleInit");
					break;

				case WorkloadState.Init:
					SendResponse(WorkloadResponseCode.InitBegin, "Begin Init");
					break;

				case WorkloadState.Work:
					SendResponse(WorkloadResponseCode.WorkBegin, "Begin Work");
					break;

				case WorkloadState.WorkExtra:
					SendResponse(WorkloadResponseCode.WorkExtra, "Work extra");
					break;

				case WorkloadState.Deinit:
					SendResponse(WorkloadResponseCode.DeinitBegin, "Begin Deinit");
					break;
			}

			// Recorded after the response is sent, so the field still holds the previous state
			// while the switch runs.
			workloadState = args.State;
		}

		#endregion

		#endregion

		#region Methods

		#region Workload Logging Methods

		/// <summary>
		/// Event routine for workload log entry.
		/// </summary>
		private void OnWorkloadLogEntry(object sender, WorkloadLogEventArgs e)
		{
			// Verbose and normal log messages go out under separate codes so the parent can filter
			// them.
			if (e.Verbose)
				SendResponse(WorkloadResponseCode.VerboseLogEntry, e.Message);
			else
				SendResponse(WorkloadResponseCode.LogEntry, e.Message);
		}

		#endregion

		/// <summary>
		/// Receive command from parent process. This call blocks until a line is available.
		/// </summary>
		private string ReceiveCommand()
		{
			return input.ReadLine();
		}

		/// <summary>
		/// Send a response to controlling process.
		/// </summary>
		private void SendResponse(WorkloadResponseCode code, string msg)
		{
			// Workload events can fire on other threads, so the lock keeps each code and message
			// on one line and in one flush.
			lock (output)
			{
				// Each line is the numeric code, one space and the message, for example "3 Ready"
				// if Ready were 3.
				output.WriteLine("{0} {1}", (long)code, msg);
				output.Flush();
			}
		}

		#endregion
	}
}
