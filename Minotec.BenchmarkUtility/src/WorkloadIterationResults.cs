/*
 * Groups one primary result with any number of secondary results for a single workload iteration.
 * The parameterless form starts at a zero primary value and an empty list.
 */
using System.Collections.Generic;

namespace Minotec.BenchmarkUtility
{
    public class WorkloadIterationResults
    {
        public WorkloadIterationResults(WorkloadResult primary, IList<WorkloadResult> secondaries)
        {
            PrimaryResult = primary;
            // The caller's list reference is stored as given, so later changes made through that
            // list show up here.
            SecondaryResults = secondaries;
        }

        public WorkloadIterationResults()
        {
            PrimaryResult = new WorkloadResult(0.0);
            SecondaryResults = new List<WorkloadResult>();
        }

        public WorkloadResult PrimaryResult { get; set; }
        public IList<WorkloadResult> SecondaryResults { get; set; }
    }
}
