/*
 * The workload's own steps. Init, SingleInit and Work return a WorkloadContentResult, Deinit
 * returns a bool, settings arrive as an ISettingsParser, and Results returns a string.
 */
using System;

namespace Minotec.BenchmarkUtility
{
    public interface IWorkloadContent
    {
        event EventHandler EnterWorkExtra;

        event EventHandler<WorkloadLogEventArgs> LogEntry;
        
        void Cancel();

        void Cleanup();

        bool Deinit();

        void Finish();

        WorkloadContentResult Init();
        
        string Results();

        void Settings(ISettingsParser settings);

        WorkloadContentResult SingleInit();

        WorkloadContentResult Work();
    }
}
