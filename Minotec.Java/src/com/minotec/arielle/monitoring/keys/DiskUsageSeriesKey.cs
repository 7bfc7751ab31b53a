/*
 * Series key for disk usage, named dataSource/variable:sampling, with its unit taken from the
 * variable type.
 */
using com.minotec.arielle.monitoring;
using com.google.common.collect;
using java.lang;
using System;

namespace com.minotec.arielle.monitoring.keys
{
    public class DiskUsageSeriesKey : AbstractSeriesKey
    {
        internal static ImmutableList DiskUsageVariableTypes;

        /// <summary>
        /// Both samplingInfo and varType are dereferenced while the name and unit are built.
        /// </summary>
        public DiskUsageSeriesKey(SamplingInfo samplingInfo, DataSourceType dsType, VariableType varType)
          : base(new java.lang.StringBuilder().append((object)dsType).append("/").append((object)varType).append(":").append(((java.lang.Object)samplingInfo).toString()).toString(), varType, dsType, samplingInfo, varType.getSingleUnitType())
        {
        }

        static DiskUsageSeriesKey()
        {
            DiskUsageSeriesKey.DiskUsageVariableTypes = ImmutableList.of((object)VariableType.DiskUsageValue);
        }

        public static ImmutableList VARIABLE_TYPES => DiskUsageSeriesKey.DiskUsageVariableTypes;
    }
}
