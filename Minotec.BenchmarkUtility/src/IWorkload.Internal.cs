using System;
using System.Threading;

namespace Minotec.BenchmarkUtility
{
    /// <summary>
    /// Interface for Workload.
    /// </summary>
    interface IWorkload
    {
        #region events

        /// <summary>
        /// Event that tell that Workload process has something to say to us.
        /// </summary>
        /// <remarks>
        /// This event must not be allowed to call UI directly since setting up the event
        /// lock may have taken recursive locks that may not be allowed across thread
        /// boundaries. E.g. if EventWait.Set() call leads to Wait() call inside LogEntry handler
        /// the threads would wait for each other and deadlock.
        /// </remarks>
        event EventHandler<WorkloadLogEventArgs> LogEntry;

        /// <summary>
        /// Event that notifies about stateu changes.
        /// </summary>
        event EventHandler<WorkloadStateChangedArgs> StateChanged;

        #endregion events




        #region properties

        /// <summary>
        /// Result text from the workload.
        /// </summary>
        string Results { get; }

        /// <summary>
        /// XML settings for workload in string format.
        /// </summary>
        string Settings { set; }

        /// <summary>
        /// Current state of the workload.
        /// </summary>
        WorkloadState State { get; }

        #endregion properties




        #region methods

        /// <summary>
        /// Cancel the command currently being processed by the workload.
        /// </summary>
        /// <remarks>
        /// Workload will enter Idle state when command is cancelled.
        /// </remarks>
        void Cancel();

        /// <summary>
        /// Clean up workload resources.
        /// </summary>
        void CleanUp();

        /// <summary>
        /// Deinitialize the workload.
        /// </summary>
        /// <remarks>
        /// Workload disposes workload instance in the process.
        /// </remarks>
        void Deinit();

        /// <summary>
        /// Exit the workload.
        /// </summary>
        /// <remarks>
        /// This terminates Workload process.
        /// </remarks>
        void Exit();

        /// <summary>
        /// Finish the workload.
        /// </summary>
        /// <remarks>
        /// Workload will enter Idle state after Finish.
        /// </remarks>
        void Finish();

        /// <summary>
        /// Get last error from Workload process.
        /// </summary>
        /// <returns>Error code from workload envelope.</returns>
        WorkloadResponseCode GetLastError();

        /// <summary>
        /// Get last error from Workload process and if the error contained error details
        /// the details are in the string.
        /// </summary>
        /// <param name="errorMessage">Error message. Empty if error did not have details.</param>
        /// <returns>Error code from workload envelope.</returns>
        WorkloadResponseCode GetLastError(out string errorMessage);

        /// <summary>
        /// Initialize the workload.
        /// </summary>
        void Init();

        /// <summary>
        /// Initialize one instance of the workload.
        /// </summary>
        void SingleInit();

        /// <summary>
        /// Wait until workload has reached Idle state.
        /// </summary>
        /// <param name="timeout">Timeout in milliseconds.</param>
        /// <returns>True if Workload process reached Idle state, false otherwise</returns>
        bool WaitForIdle(int timeout);
        
        /// <summary>
        /// Waits until the workload reports that an extra test has run. The signal stays set only
        /// while the state remains WorkExtra.
        /// </summary>
        bool WaitForWorkExtra(int timeout);

        /// <summary>
        /// Start the workload.
        /// </summary>
        void Work();

        #endregion methods
    }
}
