namespace Minotec.BenchmarkUtility
{
    /// <summary>
    /// Describes a selectable workload set and its run-time estimates.
    /// </summary>
    public interface IWorkloadSetType
    {
        bool IsOpenClDetect { get; }

        double MaxRunTimeEstimate { get; }

        double MinRunTimeEstimate { get; }

        string Name { get; }

        /// <summary>
        /// The base set this type is derived from.
        /// </summary>
        IWorkloadSetType RootType { get; }

        string UiImage { get; }

        string UiName { get; }

        /// <summary>
        /// Run-time estimate as text for display.
        /// </summary>
        string UiRunTimeEstimate { get; }

    }
}
