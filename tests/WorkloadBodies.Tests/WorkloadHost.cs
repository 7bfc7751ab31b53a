using System;
using System.IO;

using Minotec.BenchmarkUtility;

namespace WorkloadBodies.Tests
{
    /// <summary>
    /// The workload process of the tests: "firefly|mffxc|mfvc settings.xml" runs that body
    /// through the broker simulator, which prints each phase and then the result XML.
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

            BenchmarkUtilityFactory.Instance.CreateWorkloadBrokerSimulator().Start(content, File.ReadAllText(args[1]));
            ((IDisposable)content).Dispose();
            return 0;
        }
    }
}
