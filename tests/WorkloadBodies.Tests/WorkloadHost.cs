using System;

using Minotec.BenchmarkUtility;

namespace WorkloadBodies.Tests
{
    /// <summary>
    /// The workload process of the tests: "firefly|mffxc|mfvc" serves that body through 003's
    /// WorkloadBrokerServer on standard input and output, as a workload process does.
    /// </summary>
    public static class WorkloadHost
    {
        public static int Main(string[] args)
        {
            IWorkloadContent content;
            switch (args[0])
            {
                case "firefly": content = new FireflyWorkloadContent(); break;
                case "mffxc": content = new MFFXCWorkloadContent(); break;
                case "mfvc": content = new MFVCWorkloadContent(); break;
                default: return 2;
            }

            BenchmarkUtilityFactory.Instance.CreateWorkloadBrokerServer().Start(content);
            ((IDisposable)content).Dispose();

            // Ends the process as 003's WorkloadTool does when the broker returns: returning from
            // Main lets Mono's shutdown wait for an idle pool thread, now and then for up to a minute.
            Environment.Exit(0);
            return 0;
        }
    }
}
