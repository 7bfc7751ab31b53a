/*
 * Identifies one CPU monitoring series by its sampling info, data source and variable, and renders
 * that identity as text. It is a struct of three readonly fields, so default struct equality
 * compares those fields, which lets equal keys find the same MonitoringData dictionary entry.
 */
using System.Collections.Generic;

namespace Minotec.BenchmarkUtility.Monitoring
{
    public struct CpuSeriesKey : ISeriesKey
    {
        private readonly DataSourceType dataSourceType;
        private readonly SamplingInfo samplingInfo;
        private readonly VariableType varType;

        public CpuSeriesKey(SamplingInfo samplingInfo, DataSourceType dataSourceType, VariableType varType)
        {
            this.dataSourceType = dataSourceType;
            this.varType = varType;
            this.samplingInfo = samplingInfo;
        }

        /// <summary>
        /// Read-only view of the variable that CPU keys are listed for, so callers cannot add to it
        /// through this collection.
        /// </summary>
        public static ICollection<VariableType> VariableTypes = new List<VariableType>
        {
            VariableType.CpuPowerConsumption
        }.AsReadOnly();

        public DataSourceType DataSourceType
        {
            get { return this.dataSourceType; }
        }

        public string Name
        {
            // Example: a source named A, a variable named B and sampling text S give "A/B:S".
            // CsvWriter rejects keys whose name does not parse back through
            // SeriesKeyUtil.ParseByName to an equal key, so this format must stay parseable.
            get { return this.dataSourceType.Name + "/" + this.varType.Name + ":" + this.samplingInfo.ToString(); }
        }

        public SamplingInfo SamplingInfo
        {
            get { return this.samplingInfo; }
        }

        public UnitType SeriesUnit
        {
            // The unit is not stored; it comes from the variable.
            get { return this.VariableType.SingleUnitType; }
        }

        public VariableType VariableType
        {
            get { return this.varType; }
        }
    }
}
