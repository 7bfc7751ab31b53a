/*
 * Workload stages. Idle is 0, so it is the default.
 */
namespace Minotec.BenchmarkUtility
{
    public enum WorkloadState {
        Idle,
        Settings,
        SingleInit,
        Init,
        Work,
        WorkExtra,
        Deinit,
        Exit
    } 
}
