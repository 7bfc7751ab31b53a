/*
 * Identifies the monitoring series for one core of one processor, keyed by data source, variable
 * and sampling scheme. Its Name is the text that SeriesKeyUtil.ParseByName turns back into a
 * CpuCoreSeriesKey. The static VariableTypes list is what that parser checks to decide whether a
 * four-segment name is a core series.
 */
using System.Collections.Generic;

namespace Minotec.BenchmarkUtility.Monitoring
{
    public struct CpuCoreSeriesKey : ISeriesKey
    {
        readonly int coreIndex;
        readonly DataSourceType dataSourceType;
        readonly int processorIndex;
        readonly SamplingInfo samplingInfo;
        readonly VariableType varType;

        public CpuCoreSeriesKey(SamplingInfo samplingInfo, DataSourceType dataSourceType, VariableType varType, int processorIndex, int coreIndex)
        {
            this.dataSourceType = dataSourceType;
            this.varType = varType;
            this.processorIndex = processorIndex;
            this.coreIndex = coreIndex;
            this.samplingInfo = samplingInfo;
        }

        public DataSourceType DataSourceType { get { return dataSourceType; } }
        /// <summary>
        /// Segments are joined with '/' and the sampling info follows ':'. For example, source BM,
        /// core temperature, processor 0, core 3 and a 1000 ms interval give
        /// "BM/ProcessorCoreTemperature/0/3:I1000".
        /// </summary>
        public string Name { get { return dataSourceType.Name + "/" + varType.Name + "/" + processorIndex + "/" + coreIndex + ":" + samplingInfo; } }
        public SamplingInfo SamplingInfo { get { return samplingInfo; } }

        public UnitType SeriesUnit 
        {
            get
            {
                if (this.varType == VariableType.ProcessorCoreClockFrequency)
                    return UnitType.Mhz;
                else
                    return UnitType.Unknown;
            }
        }

        public VariableType VariableType { get { return varType; } }

        public static ICollection<VariableType> VariableTypes = new List<VariableType>()
        {
            VariableType.ProcessorCoreClockFrequency,
            VariableType.ProcessorCoreTemperature
        }.AsReadOnly();
    }
}
