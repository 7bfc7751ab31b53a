/*
 * Series key for the load of a single processor. The processor index becomes part of the name, and
 * the unit comes from the variable type.
 */
using com.minotec.arielle.monitoring;
using com.google.common.collect;
using java.lang;
using System;

namespace com.minotec.arielle.monitoring.keys
{
    public class CpuLoadSeriesKey : AbstractSeriesKey
    {
        internal static ImmutableList CpuLoadVariableTypes;

        /// <summary>
        /// With processorIndex 1 the name is dataSource/variable/1:sampling. Two keys that differ
        /// only in index are unequal because the name differs.
        /// </summary>
        public CpuLoadSeriesKey(
          SamplingInfo samplingInfo,
          DataSourceType dsType,
          VariableType varType,
          int processorIndex)
          : base(new java.lang.StringBuilder().append((object)dsType).append("/").append((object)varType).append("/").append(processorIndex).append(":").append(((java.lang.Object)samplingInfo).toString()).toString(), varType, dsType, samplingInfo, varType.getSingleUnitType())
        {
        }

        /// <summary>
        /// Pure delegation to the base, which already compares the index-bearing name.
        /// </summary>
        public override bool equals(object o) => base.equals(o);

        public override int hashCode() => base.hashCode();

        static CpuLoadSeriesKey()
        {
            CpuLoadSeriesKey.CpuLoadVariableTypes = ImmutableList.of((object)VariableType.CpuLoadValue);
        }

        public static ImmutableList VARIABLE_TYPES => CpuLoadSeriesKey.CpuLoadVariableTypes;
    }
}
