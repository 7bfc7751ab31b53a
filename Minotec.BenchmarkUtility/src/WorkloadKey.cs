using System;

namespace Minotec.BenchmarkUtility
{
    /// <summary>
    /// Encapsulate a key to identify a workloadset based workload uniquely
    /// </summary>
    public struct WorkloadKey
    {
        /// <summary>
        /// Both fields are set only through constructors that check the pair, so a constructed key
        /// is always a valid combination.
        /// </summary>
        public readonly IWorkloadSetType WorkloadSetType;
        public readonly WorkloadType WorkloadType;
    
        /// <summary>
        /// Construct a key using given workloadset.
        /// </summary>
        public WorkloadKey(IWorkloadSetType workloadSetType, WorkloadType workloadType)
        {
            // Rejects pairs where the set cannot hold the workload, keeping keys consistent.
            if (!WorkloadTypeUtil.CanContain(workloadSetType, workloadType))
            {
                throw new ArgumentException("workloadSet " + workloadSetType + " can't contain workload " + workloadType);
            }
            WorkloadSetType = workloadSetType;
            WorkloadType = workloadType;
        }


        /// <summary>
        /// Construct a key using a workload that is alone in its workloadset. Eg. PhysicsTest. 
        /// </summary>
        public WorkloadKey(WorkloadType workloadType)
        {
            // Only a workload belonging to exactly one set may omit the set; otherwise the key
            // would be ambiguous.
            if (!WorkloadTypeUtil.IsWorkloadSetUnique(workloadType))
            {
                throw new ArgumentException("workloadType " + workloadType +
                                            " requires workloadSetType to be specified to be able to identify exact workload");
            }

            WorkloadSetType = WorkloadTypeUtil.GetWorkloadSet(workloadType);
            WorkloadType = workloadType;
        }

        /// <summary>
        /// Formats as "(set,workload)", for example "(PhysicsSet,PhysicsTest)".
        /// </summary>
        public override string ToString()
        {
            return "(" + WorkloadSetType + "," + WorkloadType + ")";
        }
    }
}
