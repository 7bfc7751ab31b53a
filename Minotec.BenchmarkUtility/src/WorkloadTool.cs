using System;
using System.Threading;

namespace Minotec.BenchmarkUtility
{
    /// <summary>
    /// The workload side's start for a workload window: the window's content is served by the
    /// same broker, and so the same line protocol on standard input and output, as any workload
    /// process.
    /// </summary>
    public static class WorkloadTool
    {
        /// <summary>
        /// Serves the content on a background thread, so the caller (a window's constructor)
        /// returns and the UI thread goes on. When the broker stops, on "exit" or when standard
        /// input closes, the process ends as a workload process does when its broker returns.
        /// </summary>
        public static void RunWorkloadContentThreaded(IWorkloadContent workloadContent)
        {
            var thread = new Thread(() =>
            {
                BenchmarkUtilityFactory.Instance.CreateWorkloadBrokerServer().Start(workloadContent);
                Environment.Exit(0);
            });
            thread.Name = "WorkloadBrokerServer";
            thread.IsBackground = true;
            thread.Start();
        }
    }
}
