/*
 * Carries one workload log message and whether it is verbose, as raised through a workload's log
 * event.
 */
using System;
using System.Diagnostics.CodeAnalysis;

namespace Minotec.BenchmarkUtility
{
	/// <summary>
	/// Event arguments for workload log events.
	/// </summary>
	[SuppressMessage("StyleCop.CSharp.OrderingRules", "SA1201:ElementsMustAppearInTheCorrectOrder", Justification = "Reviewed. Suppression is OK here.")]
	public class WorkloadLogEventArgs : EventArgs
	{
		#region Constructors

		public WorkloadLogEventArgs(bool verbose, string message)
		{
			Verbose = verbose;
			Message = message;
		}

		#endregion

		#region Public Properties

		public string Message
		{
			get;
			set;
		}

		/// <summary>
		/// The broker server's log handler sends a VerboseLogEntry response when this is true and a
		/// plain LogEntry otherwise.
		/// </summary>
		public bool Verbose
		{
			get;
			set;
		}

		#endregion
	}
}
