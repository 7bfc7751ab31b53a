/*
 * Registry of every UI data type, built once in the static constructor and exposed read-only.
 */
using System;
using System.Collections.Generic;

namespace Minotec.BenchmarkUtility.Monitoring
{
    public class UiDataTypes
    {
        static IList<IUiDataType> uiDataTypes;


        static UiDataTypes()
        {
            // CPU frequency and temperature are maxima over the per-core series. FPS and CPU power
            // use UiDataTypeSimple. Each variable in GpuSeriesKey.VariableTypes gets its own GPU
            // entry.
            var list = new List<IUiDataType> {new UiDataTypeAggregateMax(UnitType.Mhz, VariableType.CpuFrequency, 
                VariableType.ProcessorCoreClockFrequency), new UiDataTypeAggregateMax(UnitType.Celsius, 
                VariableType.CpuTemperature, VariableType.ProcessorCoreTemperature), 
                new UiDataTypeSimple(UnitType.FramesPerSecond, VariableType.FramesPerSecond), 
                new UiDataTypeSimple(UnitType.Watts, VariableType.CpuPowerConsumption)};

            foreach (var varType in GpuSeriesKey.VariableTypes)
            {
                list.Add(new UiDataTypeGpuVariable(varType));
            }

            uiDataTypes = list.AsReadOnly();
        }

        public static IList<IUiDataType> All { get { return uiDataTypes; } }

        /// <summary>
        /// Linear search using reference equality on VariableType. The first matching entry wins,
        /// and a variable with no entry throws ArgumentException.
        /// </summary>
        public static IUiDataType GetBy(VariableType varType)
        {
            foreach (var dataType in uiDataTypes)
            {
                if (dataType.VariableType == varType)
                {
                    return dataType;
                }
            }
            throw new ArgumentException("No monitoring UiDataType for VariableType " + varType);
        }
    }
}
