using System.Collections.Generic;
using System.Xml.Linq;

namespace Minotec.BenchmarkUtility
{
    /// <summary>
    /// Builds the benchmark result XML and queries workload results from it.
    /// </summary>
    public interface IResultBuilder {

        /// <summary>
        /// residual is null when there is no residual value.
        /// </summary>
        void AddCompoundWorkloadResult(WorkloadKey workload, double value, double? residual);

        /// <summary>
        /// The long overload takes OpenCL device names, and the double overload takes set names.
        /// </summary>
        void AddResult(string name, string status, long value, string unit, double? residual, IEnumerable<string> opencl_device);

        void AddResult(string name, string status, double value, string unit, double? residual, IEnumerable<string> sets);

        /// <summary>
        /// Returns the benchmark XML document.
        /// </summary>
        /// <returns>Benchmark XML document.</returns>
        XElement GetBenchmarkXml();

        /// <summary>
        /// Query the levels of the battery at the start and end of the run
        /// </summary>
        /// <returns>True: if charge levels are found and out paramaters are valid. False: else.</returns>
        bool QueryBatteryConsumption(out int levelAtStart, out int levelAtEnd);

        /// <summary>
        /// Queries the total of all workload runtimes
        /// </summary>
        /// <returns>Total runtime in seconds if successful. Otherwise -1.</returns>
        int QueryBenchmarkTotalRuntime();

        /// <summary>
        /// Returns the compound for the workload
        /// </summary>
        bool QueryCompoundWorkloadResult(WorkloadKey workload, out double value, out double? residual, out string unit, out string quantity);

        /// <summary>
        /// Primary and secondary results for each iteration of the workload.
        /// </summary>
        IEnumerable<WorkloadIterationResults> QueryPrimaryAndSecondaryResults(WorkloadKey workload);
        
        /// <summary>
        /// Values are returned as text as they are stored in the XML.
        /// </summary>
        void QueryResult(BenchmarkScore benchmarkScore, out string status, out string value, out string unit, out string residual);
        
        string QueryWorkloadResultQuantity(WorkloadKey workload);
        
        string QueryWorkloadResultUnit(WorkloadKey workload);

        /// <summary>
        /// One value for each workload iteration.
        /// </summary>
        IEnumerable<double> QueryWorkloadResultValues(WorkloadKey workload);

        IEnumerable<XElement> QueryWorkloadResultXmls(WorkloadKey workload);

        /// <summary>
        /// The workload sets that appear in the current result.
        /// </summary>
        List<IWorkloadSetType> QueryWorkloadSets();

        /// <summary>
        /// Sets the benchmark XML document.
        /// </summary>
        /// <param name="resultXml">Benchmark XML document.</param>
        void SetBenchmarkXml(XElement resultXml);
    }
}
