/*
 * GPU series key, optionally tied to one GPU through an identification string placed in the name.
 * Its unit comes from the variable type. It publishes the sixteen GPU and frame-rate variable
 * types it covers.
 */
using com.minotec.arielle.monitoring;
using com.google.common.collect;
using java.lang;
using System;

namespace com.minotec.arielle.monitoring.keys
{
    public class GpuSeriesKey : AbstractSeriesKey
    {
        internal static ImmutableList GpuVariableTypes;

        /// <summary>
        /// With identification string gpu0 the name is dataSource/variable/gpu0:sampling. Keys for
        /// two GPUs thus differ only by name, which is enough for equals to tell them apart.
        /// </summary>
        public GpuSeriesKey(
          SamplingInfo samplingInfo,
          DataSourceType dsType,
          VariableType varType,
          string gpuIdentificationString)
          : base(new java.lang.StringBuilder().append((object)dsType).append("/").append((object)varType).append("/").append(gpuIdentificationString).append(":").append((object)samplingInfo).toString(), varType, dsType, samplingInfo, varType.getSingleUnitType())
        {
        }

        /// <summary>
        /// Without an identification string the name omits that segment. Such a key never equals
        /// one built with an identifier, even for the same variable.
        /// </summary>
        public GpuSeriesKey(SamplingInfo samplingInfo, DataSourceType dsType, VariableType varType)
          : base(new java.lang.StringBuilder().append((object)dsType).append("/").append((object)varType).append(":").append(((java.lang.Object)samplingInfo).toString()).toString(), varType, dsType, samplingInfo, varType.getSingleUnitType())
        {
        }

        static GpuSeriesKey()
        {
            // Twelve single values followed by a four-element array select Guava's overload that
            // takes twelve elements plus varargs, giving sixteen entries in order. The array must
            // stay typed so it spreads into extra entries. Several frame-rate types here also
            // appear in FpsSeriesKey's list.
            GpuSeriesKey.GpuVariableTypes = ImmutableList.of(
                (object)VariableType.GpuTimeValue,
                (object)VariableType.GpuCoreClockValue,
                (object)VariableType.GpuMemoryClockValue,
                (object)VariableType.GpuTemperatureValue,
                (object)VariableType.VgaPowerConsumptionValue,
                (object)VariableType.VgaVddcValue,
                (object)VariableType.VgaFanSpeedRpmValue,
                (object)VariableType.VgaFanSpeedPercentValue,
                (object)VariableType.GpuLoadValue,
                (object)VariableType.FramesPerSecondValue,
                (object)VariableType.FramesPerSecondTargetValue,
                (object)VariableType.FramesPerSecondOculusMinValue,
                (object[])new VariableType[4]
                {
                    VariableType.FramesPerSecondOculusRecommendedValue,
                    VariableType.FramesPerSecondHtcViveRecommendedValue,
                    VariableType.FramesPerSecondAvgPerLoopValue,
                    VariableType.GpuShaderFrequencyValue
                });
        }

        public static ImmutableList VARIABLE_TYPES => GpuSeriesKey.GpuVariableTypes;
    }
}
