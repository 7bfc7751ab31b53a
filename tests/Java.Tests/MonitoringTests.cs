using System.Text;
using com.minotec.arielle.monitoring;
using Xunit;

namespace Java.Tests
{
    public class MonitoringTests
    {
        [Fact]
        public void ReadsAMonitoringCsvInTheBenchmarkUtilityLayout()
        {
            // As 003's CsvWriter writes it: quoted series keys with their sampling, then one row per sample.
            string csv = "\"BM/RunTimeSeconds:E\";\"BM/Events:E\";\"CPUID/ProcessorCoreTemperature/0/0:I1000\"\r\n3.000;BeginSetWork:Pcm8Writing::1:1;\r\n4.000;;52\r\n";

            MonitoringData data = MonitoringData.fromRawData(Encoding.UTF8.GetBytes(csv));

            Assert.Equal(3, data.getSeriesMap().size());
            Assert.Equal(2, data.getSampleCount());
        }
    }
}
