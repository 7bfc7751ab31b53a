/*
 * Series key for emulated frames per second. It has a parameterless form for the usual benchmark
 * event series.
 */
using com.minotec.arielle.monitoring;
using com.google.common.collect;
using java.lang;
using System;

namespace com.minotec.arielle.monitoring.keys
{
    public class EmulatedFpsSeriesKey : AbstractSeriesKey
    {
        /// <summary>
        /// Unlike the sibling keys, the list is a public static field rather than a read-only
        /// property, so callers reach the field directly.
        /// </summary>
        public static ImmutableList VARIABLE_TYPES;

        public EmulatedFpsSeriesKey(SamplingInfo samplingInfo, DataSourceType dsType, VariableType varType)
          : base(new java.lang.StringBuilder().append((object)dsType).append("/").append((object)varType).append(":").append(((java.lang.Object)samplingInfo).toString()).toString(), varType, dsType, samplingInfo, varType.getSingleUnitType())
        {
        }

        /// <summary>
        /// Fixes event sampling, the benchmark data source and EmulatedFramesPerSecondValue; the
        /// unit comes from that variable type.
        /// </summary>
        public EmulatedFpsSeriesKey()
          : this(new SamplingInfo(SamplingInfoTypeEnum.EVENT), DataSourceType.BenchmarkInstance, VariableType.EmulatedFramesPerSecondValue)
        {
        }

        static EmulatedFpsSeriesKey()
        {
            EmulatedFpsSeriesKey.VARIABLE_TYPES = ImmutableList.of((object)VariableType.EmulatedFramesPerSecondValue);
        }
    }
}
