/*
 * Drives a workload through stages matching WorkloadState's values. Settings is written as a
 * string, and separate calls handle single init, init, work, finish, clean-up and deinit. State,
 * LogEntry and StateChanged report progress, and GetLastError returns a WorkloadResponseCode,
 * optionally with a message.
 */
using System;

namespace Minotec.BenchmarkUtility
{
    public interface IWorkload {

        event EventHandler<WorkloadLogEventArgs> LogEntry;

        event EventHandler<WorkloadStateChangedArgs> StateChanged;

        string Results { get; }

        string Settings { set; }

        WorkloadState State { get; }

        void Cancel();

        void CleanUp();

        void Deinit();

        void Finish();

        WorkloadResponseCode GetLastError();

        WorkloadResponseCode GetLastError(out string errorMessage);

        void Init();

        void SingleInit();

        bool WaitForIdle(int timeout);

        bool WaitForWorkExtra(int timeout);

        void Work();
    }
}
