/*
 * Power-source series key whose data source and variable type are fixed, so only the sampling info
 * varies between instances.
 */
using com.minotec.arielle.monitoring;
using java.lang;
using System;

namespace com.minotec.arielle.monitoring.keys
{
    public class PowerSourceSeriesKey : AbstractSeriesKey
    {
        /// <summary>
        /// The name becomes the CPU-ID data source, a slash, the power source variable, a colon and
        /// the sampling text.
        /// </summary>
        public PowerSourceSeriesKey(SamplingInfo samplingInfo)
          : base(new java.lang.StringBuilder().append((object)DataSourceType.CpuIdInstance).append("/").append((object)VariableType.PowerSourceTypeValue).append(":").append(((java.lang.Object)samplingInfo).toString()).toString(), VariableType.PowerSourceTypeValue, DataSourceType.CpuIdInstance, samplingInfo, VariableType.PowerSourceTypeValue.getSingleUnitType())
        {
        }
    }
}
