/*
 * Starts a broker around either an IWorkload or an IWorkloadContent.
 */
namespace Minotec.BenchmarkUtility
{
    public interface IWorkloadBrokerServer
    {
        void Start(IWorkload workload);

        void Start(IWorkloadContent workloadContent);
    }
}
