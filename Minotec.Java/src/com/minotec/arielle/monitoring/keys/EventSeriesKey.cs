/*
 * Event series key with a single shared instance, since both constructors are private and the
 * static constructor creates the only instance. It also keeps a second name that leaves out the
 * sampling part.
 */
using com.minotec.arielle.monitoring;
using java.lang;

namespace com.minotec.arielle.monitoring.keys
{
    public class EventSeriesKey : AbstractSeriesKey
    {
        /// <summary>
        /// Same as the full name minus the trailing colon and sampling info, for example
        /// dataSource/variable instead of dataSource/variable:sampling.
        /// </summary>
        private string nameWithoutSamplingInfo;
        internal static EventSeriesKey SharedInstance;

        public virtual string getNameWithoutSamplingInfo() => this.nameWithoutSamplingInfo;

        private EventSeriesKey(
          DataSourceType dataSourceType,
          VariableType variableType,
          SamplingInfo samplingInfo,
          UnitType unitType)
          : base(new java.lang.StringBuilder().append((object)dataSourceType).append("/").append((object)variableType).append(":").append((object)samplingInfo).toString(), variableType, dataSourceType, samplingInfo, unitType)
        {
            this.nameWithoutSamplingInfo = new java.lang.StringBuilder().append((object)dataSourceType).append("/").append((object)variableType).toString();
        }

        /// <summary>
        /// Benchmark data source, EventsValue, event sampling and UnknownUnit define the one
        /// instance.
        /// </summary>
        private EventSeriesKey()
          : this(DataSourceType.BenchmarkInstance, VariableType.EventsValue, new SamplingInfo(SamplingInfoTypeEnum.EVENT), UnitType.UnknownUnit)
        {
        }

        /// <summary>
        /// Runs once before first use of the type, so INSTANCE always returns this same object.
        /// </summary>
        static EventSeriesKey()
        {
            EventSeriesKey.SharedInstance = new EventSeriesKey();
        }

        public static EventSeriesKey INSTANCE => EventSeriesKey.SharedInstance;
    }
}
