/*
 * Outcome of an IWorkloadContent step. OK is 0, so it is the default.
 */
namespace Minotec.BenchmarkUtility
{
    public enum WorkloadContentResult
    {
        OK,
        Cancel,
        BatteryDepleted,
        Error
    }
}
