using System;

using Minotec.BenchmarkUtility;

/// <summary>
/// The video chat workload process: serves MFVCWorkloadContent over 003's broker protocol on standard input and
/// output, as the suite's "binary" setting starts it.
/// </summary>
internal static class Program
{
	private static void Main()
	{
		using (var content = new MFVCWorkloadContent())
		{
			BenchmarkUtilityFactory.Instance.CreateWorkloadBrokerServer().Start(content);
		}

		// Ends the process as 003's WorkloadTool does when the broker returns: returning from Main
		// lets Mono's shutdown wait for an idle pool thread, now and then for up to a minute.
		Environment.Exit(0);
	}
}
