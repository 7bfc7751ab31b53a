namespace Minotec.BenchmarkUtility.Monitoring
{
    // We can possibly have them after we add support for a new version,
    // but still maintain the monitoring file to not delete them
    public struct UnrecognizedKey : ISeriesKey
    {
        private readonly string key;
        private readonly SamplingInfo samplingInfo;

        public UnrecognizedKey(SamplingInfo samplingInfo, string key)
        {
            this.key = key;
            this.samplingInfo = samplingInfo;
        }

        public DataSourceType DataSourceType
        {
            get { return DataSourceType.Unknown; }
        }

        public string Name
        {
            // Name must rebuild the original header text, so the key text excludes the sampling
            // suffix.
            get { return this.key + ":" + this.samplingInfo.ToString(); }
        }

        public SamplingInfo SamplingInfo
        {
            get { return this.samplingInfo; }
        }

        public UnitType SeriesUnit
        {
            get { return UnitType.Unknown; }
        }

        public VariableType VariableType
        {
            get { return VariableType.Unknown; }
        }
    }
}
