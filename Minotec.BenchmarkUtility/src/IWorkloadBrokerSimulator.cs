/*
 * Offers the broker server's two Start forms, each also taking a settings string.
 */
namespace Minotec.BenchmarkUtility
{
    public interface IWorkloadBrokerSimulator
    {
        void Start(IWorkload workload, string settings);

        void Start(IWorkloadContent workloadContent, string settings);
    }
}
