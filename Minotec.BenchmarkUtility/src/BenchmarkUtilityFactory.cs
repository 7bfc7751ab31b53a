/*
 * Hands out the library's components behind their interfaces: each Create method builds a new
 * concrete object on every call, so callers never share one between calls. Instance exposes one
 * factory created when the type is initialized. The factory keeps no state of its own, so that
 * shared instance and any factory made with the implicit public constructor behave the same.
 */
#region Using Directives


#endregion

namespace Minotec.BenchmarkUtility
{
    public class BenchmarkUtilityFactory : IBenchmarkUtilityFactory
    {
        #region Private Members

        /// <summary>
        /// A static readonly field is set once during type initialization and cannot be reassigned
        /// afterwards.
        /// </summary>
        private static readonly IBenchmarkUtilityFactory HandlerInstance = new BenchmarkUtilityFactory();

        #endregion

        #region Public Static Members

        public static IBenchmarkUtilityFactory Instance
        {
            get { return HandlerInstance; }
        }

        #endregion

        #region IBenchmarkUtilityFactory Members

        public IApplicationInfoBuilder CreateApplicationInfoBuilder()
        {
            return new ApplicationInfoBuilder();
        }

        public IArchiveReader CreateArchiveReader()
        {
            return new ArchiveReader();
        }

        public IBenchmarkLog CreateBenchmarkLog()
        {
            return new BenchmarkLog();
        }

        public IBenchmarkRun CreateBenchmarkRun()
        {
            return new BenchmarkRun();
        }

        public IFileChecksumCalculator CreateFileChecksumCalculator()
        {
            return new FileChecksumCalculator();
        }

        public IOnlineMessenger CreateOnlineMessenger()
        {
            return new OnlineMessenger();
        }

        public IResultBuilder CreateResultBuilder()
        {
            return new ResultBuilder();
        }

        public IResultExporter CreateResultExporter()
        {
            return new ResultExporter();
        }

        public IResultPackage CreateResultPackage()
        {
            return new ResultPackage();
        }

        public ISettingsParser CreateSettingsParser()
        {
            return new SettingsParser();
        }

        public ISystemInfo CreateSystemInfo()
        {
            // System information is served by the SystemInfo3 implementation.
            return new SystemInfo3();
        }

        public ITimer CreateTimer()
        {
            return new Timer();
        }

        public IWorkload CreateWorkload()
        {
            // The workload interface is backed by the broker client, so callers of CreateWorkload
            // get a WorkloadBrokerClient.
            return new WorkloadBrokerClient();
        }

        public IWorkloadBrokerServer CreateWorkloadBrokerServer()
        {
            return new WorkloadBrokerServer();
        }

        public IWorkloadBrokerSimulator CreateWorkloadBrokerSimulator()
        {
            return new WorkloadBrokerSimulator();
        }

        public IWorkloadResultBuilder CreateWorkloadResultBuilder()
        {
            return new WorkloadResultBuilder();
        }

        #endregion
    }
}
