/*
 * Carries the caller's settings for building UI monitoring data.
 */
using System.Collections.Generic;

namespace Minotec.BenchmarkUtility.Monitoring
{
    public struct UiDataParameters
    {
        public bool ContractSkippedTime;
        public BenchmarkRunEventArgs.Type? EventTypeKeepEnd;
        public BenchmarkRunEventArgs.Type? EventTypeKeepStart;
        public List<BenchmarkRunEventArgs.Type> EventTypesKeep;
        public int MinContractTime;
        public IUiDataType UiDataType;
        public List<WorkloadType> Workloads;
        public List<IWorkloadSetType> WorkloadSets;

        /// <summary>
        /// Throws ArgumentException if no UI data type exists for varType. As this is a struct,
        /// calling it on a copy leaves the original unchanged.
        /// </summary>
        public void SetUiDataType(VariableType varType)
        {
            UiDataType = UiDataTypes.GetBy(varType);
        }
    }
}
