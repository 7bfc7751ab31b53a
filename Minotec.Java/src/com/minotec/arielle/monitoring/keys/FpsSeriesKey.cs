/*
 * Frames-per-second series key, named dataSource/variable:sampling and united by its variable
 * type. A parameterless form covers the default benchmark event series.
 */
using com.minotec.arielle.monitoring;
using com.google.common.collect;
using java.lang;
using System;

namespace com.minotec.arielle.monitoring.keys
{
    public class FpsSeriesKey : AbstractSeriesKey
    {
        internal static ImmutableList FpsVariableTypes;

        public FpsSeriesKey(SamplingInfo samplingInfo, DataSourceType dsType, VariableType varType)
          : base(new java.lang.StringBuilder().append((object)dsType).append("/").append((object)varType).append(":").append(((java.lang.Object)samplingInfo).toString()).toString(), varType, dsType, samplingInfo, varType.getSingleUnitType())
        {
        }

        /// <summary>
        /// Defaults to event sampling, the benchmark data source and FramesPerSecondValue.
        /// </summary>
        public FpsSeriesKey()
          : this(new SamplingInfo(SamplingInfoTypeEnum.EVENT), DataSourceType.BenchmarkInstance, VariableType.FramesPerSecondValue)
        {
        }

        static FpsSeriesKey()
        {
            // Eight variable types: FPS, average per loop, target, headset minimum and recommended
            // rates, and the two dropped-frame counts. Several of these also appear in
            // GpuSeriesKey's list.
            FpsSeriesKey.FpsVariableTypes = ImmutableList.of((object)VariableType.FramesPerSecondValue, (object)VariableType.FramesPerSecondAvgPerLoopValue, (object)VariableType.FramesPerSecondTargetValue, (object)VariableType.FramesPerSecondOculusMinValue, (object)VariableType.FramesPerSecondOculusRecommendedValue, (object)VariableType.FramesPerSecondHtcViveRecommendedValue, (object)VariableType.ApplicationDroppedFramesValue, (object)VariableType.CompositorDroppedFramesValue);
        }

        public static ImmutableList VARIABLE_TYPES => FpsSeriesKey.FpsVariableTypes;
    }
}
