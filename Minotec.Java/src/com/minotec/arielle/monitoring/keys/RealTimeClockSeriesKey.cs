/*
 * Real-time clock series key with a single shared instance, since both constructors are private
 * and the static constructor creates the only instance. It also keeps a second name without the
 * sampling part.
 */
using com.minotec.arielle.monitoring;
using java.lang;

namespace com.minotec.arielle.monitoring.keys
{
    public class RealTimeClockSeriesKey : AbstractSeriesKey
    {
        /// <summary>
        /// Full name minus the colon and sampling info, for example dataSource/variable.
        /// </summary>
        private string nameWithoutSamplingInfo;
        internal static RealTimeClockSeriesKey SharedInstance;

        public virtual string getNameWithoutSamplingInfo() => this.nameWithoutSamplingInfo;

        private RealTimeClockSeriesKey(
          DataSourceType dataSourceType,
          VariableType variableType,
          SamplingInfo samplingInfo,
          UnitType unitType)
          : base(new java.lang.StringBuilder().append((object)dataSourceType).append("/").append((object)variableType).append(":").append((object)samplingInfo).toString(), variableType, dataSourceType, samplingInfo, unitType)
        {
            this.nameWithoutSamplingInfo = new java.lang.StringBuilder().append((object)dataSourceType).append("/").append((object)variableType).toString();
        }

        /// <summary>
        /// Fixes the CPU-ID data source, RealTimeClockValue, event sampling and SecondsUnit. The
        /// unit is given directly instead of being asked from the variable type.
        /// </summary>
        private RealTimeClockSeriesKey()
          : this(DataSourceType.CpuIdInstance, VariableType.RealTimeClockValue, new SamplingInfo(SamplingInfoTypeEnum.EVENT), UnitType.SecondsUnit)
        {
        }

        /// <summary>
        /// Created once when the type is first used, so every INSTANCE read returns the same
        /// object.
        /// </summary>
        static RealTimeClockSeriesKey()
        {
            RealTimeClockSeriesKey.SharedInstance = new RealTimeClockSeriesKey();
        }

        public static RealTimeClockSeriesKey INSTANCE => RealTimeClockSeriesKey.SharedInstance;
    }
}
