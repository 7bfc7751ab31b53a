/*
 * Combines several series of one source variable, such as the per-core clock series, into one
 * value per sample index by taking the maximum. SelectSuitableSourceSeries chooses the inputs and
 * checks that they share one sampling scheme. GetDoubleSample is then called with that list for
 * each sample index.
 */
using System.Collections.Generic;
using System.Linq;

namespace Minotec.BenchmarkUtility.Monitoring
{
    public struct UiDataTypeAggregateMax : IUiDataType
    {
        readonly VariableType sourceVariableType;
        readonly UnitType unitType;
        readonly VariableType variableType;

        public UiDataTypeAggregateMax(UnitType unitType, VariableType varType, 
            VariableType sourceVariableType)
        {
            this.unitType = unitType;
            this.sourceVariableType = sourceVariableType;
            this.variableType = varType;
        }

        public string Name { get { return variableType.Name; } }

        public SamplingInfo SamplingInfo { get { return new SamplingInfo(SamplingInfoTypeEnum.UNKNOWN); } }
        public UnitType UnitType { get { return unitType; } }
        public VariableType VariableType { get { return variableType; } }

        /// <summary>
        /// Series without a value at the index are skipped. For example, core values 3400, null and
        /// 3600 give 3600. If no series has a value, the result is null.
        /// </summary>
        public double? GetDoubleSample(int sampleIndex, List<Series> seriesList)
        {
            double? max = null;
            foreach (var series in seriesList)
            {
                var doubleValue = series.GetDoubleValue(sampleIndex);
                if (doubleValue.HasValue)
                {
                    if (max == null || max < doubleValue && max != null)
                    {
                        max = doubleValue;
                    }
                }
            }
            return max;
        }

        public List<Series> SelectSuitableSourceSeries(Dictionary<ISeriesKey, Series> seriesMap)
        {
            // Copied into a local because a query inside a struct cannot capture instance fields
            // through this.
            var sourceType = sourceVariableType;
            var list = (from series in seriesMap.Values where series.Key.VariableType == sourceType select series).ToList();
            EnsureSingleSamplingInfo(list);
            return list;
        }


        /// <summary>
        /// Throws when the series mix sampling schemes, for example one at I1000 and one at I500.
        /// Grouping uses SamplingInfo's field-wise struct equality.
        /// </summary>
        private static void EnsureSingleSamplingInfo(List<Series> seriesList)
        {
            if (seriesList.Count == 0)
            {
                return;
            }
            var samplingInfoGroups = from series in seriesList group series.SamplingInfo 
                                     by series.SamplingInfo into samplingInfo select samplingInfo;
            if (samplingInfoGroups.ToList().Count > 1)
            {
                throw new System.ArgumentException("Can't handle multiple different sampling infos " + samplingInfoGroups.ToList().Count);
            }
            if (samplingInfoGroups.ToList().Count == 0)
            {
                throw new System.ArgumentException("No samplingInfos found");
            }
        }
    }
}
