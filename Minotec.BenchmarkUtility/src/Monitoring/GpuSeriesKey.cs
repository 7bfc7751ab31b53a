/*
 * Identifies one GPU monitoring series by sampling info, data source, variable and a GPU
 * identification string, so the same variable on two devices gives two distinct keys. Default
 * struct equality compares all four fields, which lets it serve as a MonitoringData dictionary
 * key. Name renders this identity as text, which CsvWriter checks can be parsed back to an equal
 * key.
 */
using System.Collections.Generic;

namespace Minotec.BenchmarkUtility.Monitoring
{
    public struct GpuSeriesKey : ISeriesKey
    {
        private readonly DataSourceType datasourceType;
        private readonly string gpuIdentificationString;
        private readonly SamplingInfo samplingInfo;
        private readonly VariableType varType;


        public GpuSeriesKey(SamplingInfo samplingInfo, DataSourceType datasourceType, VariableType varType, string gpuIdentificationString)
        {
            this.datasourceType = datasourceType;
            this.varType = varType;
            this.gpuIdentificationString = gpuIdentificationString;
            this.samplingInfo = samplingInfo;
        }

        /// <summary>
        /// Read-only view of the variables that GPU keys are listed for.
        /// </summary>
        public static ICollection<VariableType> VariableTypes = new List<VariableType>
        {
            VariableType.GpuCoreClock,
            VariableType.GpuMemoryClock,
            VariableType.GpuTemperature,
            VariableType.VgaPowerConsumption,
            VariableType.VgaVDDC,
            VariableType.VgaFanSpeedRPM,
            VariableType.VgaFanSpeedPercent,
            VariableType.GpuLoad,
            VariableType.FramesPerSecond,
            VariableType.GpuShaderFrequency
        }.AsReadOnly();

        public DataSourceType DataSourceType
        {
            get { return this.datasourceType; }
        }

        public string Name
        {
            // Example: source A, variable B, GPU id G and sampling text S give "A/B/G:S"; the GPU
            // id sits in the third segment, unlike CPU key names.
            get { return this.datasourceType.Name + "/" + this.varType.Name + "/" + this.gpuIdentificationString + ":" + this.samplingInfo.ToString(); }
        }

        public SamplingInfo SamplingInfo
        {
            get { return this.samplingInfo; }
        }

        public UnitType SeriesUnit
        {
            get { return this.VariableType.SingleUnitType; }
        }

        public VariableType VariableType
        {
            get { return this.varType; }
        }
    }
}
