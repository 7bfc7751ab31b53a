/*
 * Feeds semicolon-separated monitoring text into MonitoringData.fromRawData and checks the series
 * and samples that result. The header holds quoted series names, each followed by a colon and a
 * sampling code. The file also reads a typed sample through the UI data type interface and
 * compares events with and without a name field.
 */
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

            // Three header columns give three series, and the two data rows give two samples even
            // where cells are empty.
            Assert.Equal(3, data.getSeriesMap().size());
            Assert.Equal(2, data.getSampleCount());
        }

        [Fact]
        public void AUiDataTypeGivesItsTypedSampleThroughTheInterface()
        {
            string csv = "\"BM/RunTimeSeconds:E\";\"CPUID/ProcessorCoreTemperature/0/0:I1000\"\r\n3.000;50\r\n4.000;52\r\n";
            MonitoringData data = MonitoringData.fromRawData(Encoding.UTF8.GetBytes(csv));
            Series temperature = null;
            java.util.Iterator it = data.getSeriesMap().values().iterator();
            while (it.hasNext())
            {
                var series = (Series)it.next();
                if (series.getName().Contains("ProcessorCoreTemperature"))
                    temperature = series;
            }
            var list = new java.util.ArrayList();
            list.add(temperature);

            // The UI type is built only from the series' unit and variable type; the series values
            // are passed to getSample as a list.
            com.minotec.arielle.monitoring.ui.UiDataType type = new com.minotec.arielle.monitoring.ui.UiDataTypeSimple(temperature.getSeriesUnit(), temperature.getVariableType());

            // Index 1 is the second data row, so the temperature reads 52 rather than 50.
            Assert.Equal(52.0, ((java.lang.Double)type.getSample(1, list)).doubleValue());
            list.add(temperature);
            // The same series listed twice makes a two-entry list, and getSample refuses it.
            Assert.Throws<java.lang.IllegalArgumentException>(() => type.getSample(1, list));
        }

        [Fact]
        public void AnUnnamedEventIsNotEqualToANamedOne()
        {
            var unnamed = new Event("BeginSetWork:Pcm8Writing::1:1");
            var named = new Event("BeginSetWork:intro:Pcm8Writing::1:1");

            // The extra name field makes the events unequal in both directions, while identical
            // strings compare equal.
            Assert.False(unnamed.equals(named));
            Assert.False(named.equals(unnamed));
            Assert.True(named.equals(new Event("BeginSetWork:intro:Pcm8Writing::1:1")));
        }
    }
}
