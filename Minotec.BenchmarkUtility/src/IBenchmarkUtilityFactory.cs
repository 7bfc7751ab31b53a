/*
 * Hands out the library's service objects through parameterless Create methods, one per interface.
 * They cover application info, archives, logging, benchmark runs, checksums, online messaging,
 * results, settings, system info, timers, workloads and workload brokers. Callers get
 * implementations only through these methods and never construct them directly. The archive reader
 * and broker simulator methods are documented to return a new instance on each call.
 */
namespace Minotec.BenchmarkUtility
{
    public interface IBenchmarkUtilityFactory
    {
        IApplicationInfoBuilder CreateApplicationInfoBuilder();

        /// <summary>
        /// Creates new instance of IArchiveReader.
        /// </summary>
        /// <returns>IArchiveReader instance.</returns>
        IArchiveReader CreateArchiveReader();

        IBenchmarkLog CreateBenchmarkLog();

        IBenchmarkRun CreateBenchmarkRun();

        IFileChecksumCalculator CreateFileChecksumCalculator();

        IOnlineMessenger CreateOnlineMessenger();

        IResultBuilder CreateResultBuilder();

        IResultExporter CreateResultExporter();

        IResultPackage CreateResultPackage();

        ISettingsParser CreateSettingsParser();

        ISystemInfo CreateSystemInfo();

        ITimer CreateTimer();

        IWorkload CreateWorkload();

        IWorkloadBrokerServer CreateWorkloadBrokerServer();

        /// <summary>
        /// Creates new IWorkloadBrokerSimulator instance.
        /// </summary>
        IWorkloadBrokerSimulator CreateWorkloadBrokerSimulator();

        IWorkloadResultBuilder CreateWorkloadResultBuilder();
        
    }
}
