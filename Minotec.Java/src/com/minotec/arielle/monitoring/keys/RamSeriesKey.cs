/*
 * Series key for RAM load, named dataSource/variable:sampling, with its unit taken from the
 * variable type.
 */
using com.minotec.arielle.monitoring;
using com.google.common.collect;
using java.lang;
using System;

namespace com.minotec.arielle.monitoring.keys
{
    public class RamSeriesKey : AbstractSeriesKey
    {
        internal static ImmutableList RamVariableTypes;

        /// <summary>
        /// samplingInfo and varType must be present because both are dereferenced while the name
        /// and unit are built.
        /// </summary>
        public RamSeriesKey(SamplingInfo samplingInfo, DataSourceType dsType, VariableType varType)
          : base(new java.lang.StringBuilder().append((object)dsType).append("/").append((object)varType).append(":").append(((java.lang.Object)samplingInfo).toString()).toString(), varType, dsType, samplingInfo, varType.getSingleUnitType())
        {
        }

        static RamSeriesKey()
        {
            RamSeriesKey.RamVariableTypes = ImmutableList.of((object)VariableType.RamLoadValue);
        }

        public static ImmutableList VARIABLE_TYPES => RamSeriesKey.RamVariableTypes;
    }
}
