/*
 * Describes a UI data type by a stored unit and a variable. SelectSuitableSourceSeries picks the
 * series matching both and keeps only the first one. GetDoubleSample reads a numeric value at an
 * index from exactly one series and throws for any other count.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Minotec.BenchmarkUtility.Monitoring
{
    public struct UiDataTypeSimple : IUiDataType
    {
        private UnitType seriesUnit;
        private VariableType variableType;

        public UiDataTypeSimple(UnitType seriesUnit, VariableType variableType)
        {
            this.seriesUnit = seriesUnit;
            this.variableType = variableType;
        }

        public UnitType UnitType
        {
            get { return this.seriesUnit; }
        }

        public VariableType VariableType
        {
            get { return this.variableType; }
        }

        public double? GetDoubleSample(int sampleIndex, List<Series> seriesList)
        {
            // An empty list, which selection returns when nothing matches, also throws here.
            if (seriesList.Count != 1)
            {
                throw new ArgumentException("Can only handle single series");
            }
            return seriesList[0].GetDoubleValue(sampleIndex);
        }

        public List<Series> SelectSuitableSourceSeries(Dictionary<ISeriesKey, Series> seriesMap)
        {
            // A lambda inside a struct cannot capture this, so a copy is captured instead.
            var self = this;
            // Both must match, so a series of the same variable in a different unit is not
            // selected.
            var result = seriesMap.Values.Where(series => series.VariableType == self.variableType && series.SeriesUnit == self.seriesUnit).ToList();
            // With several GPUs, one series per device matches; only the first one is used.
            if (result.Count > 1)
            {
                result.RemoveRange(1, result.Count - 1);
            }
            return result;
        }
    }
}
