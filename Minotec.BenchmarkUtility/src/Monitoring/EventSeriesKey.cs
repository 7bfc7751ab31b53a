/*
 * Provides the single key of the benchmark event series, reachable only through Instance because
 * the constructor is private. All properties are fixed. The class does not override equality, so
 * dictionary lookups such as those in UiDataSampleFilter and UiEventsBuilder find event data only
 * under this same Instance object.
 */
namespace Minotec.BenchmarkUtility.Monitoring
{
    public class EventSeriesKey : ISeriesKey
    {

        public static readonly EventSeriesKey Instance = new EventSeriesKey();

        private EventSeriesKey() { }

        public DataSourceType DataSourceType
        {
            get { return DataSourceType.Benchmark; }
        }

        public string Name
        {
            get { return this.NameWithoutSamplingInfo + ":" + this.SamplingInfo.ToString(); }
        }

        public string NameWithoutSamplingInfo
        {
            get { return this.DataSourceType.Name + "/" + this.VariableType.Name; }
        }

        public SamplingInfo SamplingInfo
        {
            // Builds a new SamplingInfo on every call.
            get { return new SamplingInfo(SamplingInfoTypeEnum.EVENT); }
        }

        public UnitType SeriesUnit
        {
            get { return UnitType.Unknown; }
        }

        public VariableType VariableType
        {
            get { return VariableType.Events; }
        }
    }
}
