/*
 * Series key for one core of one processor. Processor and core indices are folded into the name,
 * and the unit depends on which variable is sampled.
 */
using com.minotec.arielle.monitoring;
using com.google.common.collect;
using java.lang;

namespace com.minotec.arielle.monitoring.keys
{
    public class CpuCoreSeriesKey : AbstractSeriesKey
    {
        internal static ImmutableList CpuCoreVariableTypes;

        /// <summary>
        /// With processorIndex 0 and coreIndex 3 the name is dataSource/variable/0/3:sampling. Only
        /// ProcessorCoreClockFrequencyValue gets MhzUnit. Every other variable, including core
        /// temperature, gets UnknownUnit.
        /// </summary>
        public CpuCoreSeriesKey(
          SamplingInfo samplingInfo,
          DataSourceType dsType,
          VariableType varType,
          int processorIndex,
          int coreIndex)
          : base(new java.lang.StringBuilder().append((object)dsType).append("/").append((object)varType).append("/").append(processorIndex).append("/").append(coreIndex).append(":").append((object)samplingInfo).toString(), varType, dsType, samplingInfo, (object)varType != (object)VariableType.ProcessorCoreClockFrequencyValue ? UnitType.UnknownUnit : UnitType.MhzUnit)
        {
        }

        /// <summary>
        /// Adds nothing to the base comparison, so the indices count only through the name: core 2
        /// and core 3 differ because their names differ.
        /// </summary>
        public override bool equals(object o) => base.equals(o);

        public override int hashCode() => base.hashCode();

        static CpuCoreSeriesKey()
        {
            CpuCoreSeriesKey.CpuCoreVariableTypes = ImmutableList.of((object)VariableType.ProcessorCoreClockFrequencyValue, (object)VariableType.ProcessorCoreTemperatureValue);
        }

        public static ImmutableList VARIABLE_TYPES => CpuCoreSeriesKey.CpuCoreVariableTypes;
    }
}
