/*
 * Series key for whole-CPU and timer measurements. The name is dataSource/variable:sampling and
 * the unit is the variable type's single unit.
 */
using com.minotec.arielle.monitoring;
using com.google.common.collect;
using java.lang;
using System;

namespace com.minotec.arielle.monitoring.keys
{
    public class CpuSeriesKey : AbstractSeriesKey
    {
        internal static ImmutableList CpuVariableTypes;

        public CpuSeriesKey(
          SamplingInfo samplingInfo,
          DataSourceType dsType,
          VariableType varType)
          : base(new java.lang.StringBuilder().append((object)dsType).append("/").append((object)varType).append(":").append(((java.lang.Object)samplingInfo).toString()).toString(), varType, dsType, samplingInfo, varType.getSingleUnitType())
        {
        }

        static CpuSeriesKey()
        {
            // Seven variable types, covering power, frequency, tick and multimedia timers, QPF
            // frequency and counter, and CPU time, are exposed through VARIABLE_TYPES.
            CpuSeriesKey.CpuVariableTypes = ImmutableList.of((object)VariableType.CpuPowerConsumptionValue, (object)VariableType.CpuFrequencyValue, (object)VariableType.TickCountValue, (object)VariableType.MultimediaTimeValue, (object)VariableType.QpfFrequencyValue, (object)VariableType.QpfCounterValue, (object)VariableType.CpuTimeValue);
        }

        public static ImmutableList VARIABLE_TYPES => CpuSeriesKey.CpuVariableTypes;
    }
}
