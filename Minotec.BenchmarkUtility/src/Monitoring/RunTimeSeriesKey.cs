/*
 * Provides the single key of the benchmark run-time series, whose samples hold seconds for each
 * sample index and which UiDataSampleFilter reads as its time axis. As with the event key, the
 * private constructor leaves Instance as the only object. Without an equality override, lookups
 * work only with that object.
 */
namespace Minotec.BenchmarkUtility.Monitoring
{
    public class RunTimeSeriesKey : ISeriesKey
    {

        public static readonly RunTimeSeriesKey Instance = new RunTimeSeriesKey();

        private RunTimeSeriesKey() { }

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
            get { return new SamplingInfo(SamplingInfoTypeEnum.EVENT); }
        }

        public UnitType SeriesUnit
        {
            // Samples are seconds, which matches how UiDataSampleFilter subtracts them as times.
            get { return UnitType.Seconds; }
        }

        public VariableType VariableType
        {
            get { return VariableType.RunTimeSeconds; }
        }

    }
}
