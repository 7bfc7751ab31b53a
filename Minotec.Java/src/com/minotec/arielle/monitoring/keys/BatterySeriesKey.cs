/*
 * Battery series key whose name joins data source, variable and sampling info, with its unit taken
 * from the variable type. It also publishes the battery variable types it covers.
 */
using com.minotec.arielle.monitoring;
using com.google.common.collect;
using java.lang;
using System;

namespace com.minotec.arielle.monitoring.keys
{
    public class BatterySeriesKey : AbstractSeriesKey
    {
        internal static ImmutableList BatteryVariableTypes;

        /// <summary>
        /// Builds a name such as dataSource/variable:sampling. Both samplingInfo and varType have
        /// methods called on them directly here.
        /// </summary>
        public BatterySeriesKey(SamplingInfo samplingInfo, DataSourceType dsType, VariableType varType)
          : base(new java.lang.StringBuilder().append((object)dsType).append("/").append((object)varType).append(":").append(((java.lang.Object)samplingInfo).toString()).toString(), varType, dsType, samplingInfo, varType.getSingleUnitType())
        {
        }

        static BatterySeriesKey()
        {
            BatterySeriesKey.BatteryVariableTypes = ImmutableList.of((object)VariableType.BatteryLevelValue, (object)VariableType.BatteryTemperatureValue);
        }

        public static ImmutableList VARIABLE_TYPES => BatterySeriesKey.BatteryVariableTypes;
    }
}
