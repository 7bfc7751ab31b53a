using System.Threading;
using System.Windows.Threading;
using Minotec.BenchmarkUtility;

namespace WorkloadWindows.Tests
{
    /// <summary>
    /// A workload window's process without the window, which WPF cannot show here: the main
    /// thread creates the content and starts it through WorkloadTool as the windows' constructors
    /// do, then stays busy as a UI thread would. Started as "WorkloadWindows.Tests.exe host".
    /// </summary>
    public static class WorkloadHost
    {
        public static void Main(string[] args)
        {
            if (args.Length > 0 && args[0] == "host")
            {
                WorkloadTool.RunWorkloadContentThreaded(new HostedContent(null));
                Thread.Sleep(Timeout.Infinite);
            }
        }
    }

    /// <summary>
    /// Shaped like 011's NativeAppContent: a content that only names itself.
    /// </summary>
    public class HostedContent : BaseWorkloadContent
    {
        public HostedContent(DispatcherObject parentWindow)
            : base(parentWindow)
        {
        }

        public override string GetWorkloadName()
        {
            return "Hosted Workload";
        }
    }
}
