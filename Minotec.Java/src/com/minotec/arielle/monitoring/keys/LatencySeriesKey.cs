/*
 * Series key for latency measurement signals, named dataSource/variable:sampling, with its unit
 * taken from the variable type.
 */
using com.minotec.arielle.monitoring;
using com.google.common.collect;
using java.lang;
using System;

namespace com.minotec.arielle.monitoring.keys
{
    public class LatencySeriesKey : AbstractSeriesKey
    {
        internal static ImmutableList LatencyVariableTypes;

        public LatencySeriesKey(SamplingInfo samplingInfo, DataSourceType dsType, VariableType varType)
          : base(new java.lang.StringBuilder().append((object)dsType).append("/").append((object)varType).append(":").append(((java.lang.Object)samplingInfo).toString()).toString(), varType, dsType, samplingInfo, varType.getSingleUnitType())
        {
        }

        static LatencySeriesKey()
        {
            // Three signals are listed: display brightness, serial signal and motion signal.
            LatencySeriesKey.LatencyVariableTypes = ImmutableList.of((object)VariableType.DisplayBrightnessValue, (object)VariableType.SerialSignalValue, (object)VariableType.MotionSignalValue);
        }

        public static ImmutableList VARIABLE_TYPES => LatencySeriesKey.LatencyVariableTypes;
    }
}
