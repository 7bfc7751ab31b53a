/*
 * Describes a UI data type for one variable, with its unit taken from the variable's
 * SingleUnitType. SelectSuitableSourceSeries picks the series with that variable and keeps only
 * the first one. GetDoubleSample then reads a numeric value at an index from exactly that one
 * series.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Minotec.BenchmarkUtility.Monitoring
{
    public struct UiDataTypeGpuVariable : IUiDataType
    {

        private VariableType variableType;

        public UiDataTypeGpuVariable(VariableType variableType)
        {
            this.variableType = variableType;
        }

        public UnitType UnitType
        {
            get { return this.variableType.SingleUnitType; }
        }

        public VariableType VariableType
        {
            get { return this.variableType; }
        }

        public double? GetDoubleSample(int sampleIndex, List<Series> seriesList)
        {
            // An empty list, which is what selection returns when nothing matches, also throws
            // here.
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
            var result = seriesMap.Values.Where(series => series.VariableType == self.variableType).ToList();
            // With several GPUs, one series per device matches; only the first one is used.
            if (result.Count > 1)
            {
                // Which series counts as first follows the dictionary's enumeration order.
                result.RemoveRange(1, result.Count - 1);
            }
            return result;
        }

    }
}
