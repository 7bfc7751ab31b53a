/*
 * Fills monitoring data through the data manager. It takes byte lines of the form path;value for a
 * numbered sample row, and events that take rows of their own. The tests check that data survives
 * a CSV write and parse, and that the UI builders turn the rows back into per-sample values and
 * filtered events. They also cover late data for an earlier row, several GPUs, CPU power, stopping
 * the poller, and input the parser or manager rejects.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using Minotec.BenchmarkUtility;
using Minotec.BenchmarkUtility.Monitoring;
using Xunit;

namespace BenchmarkUtility.Tests
{
    /// <summary>
    /// Monitoring data: samples and events kept by the data manager, written as CSV, read back and turned into UI data.
    /// </summary>
    public class MonitoringTests
    {
        /// <summary>
        /// Builds one set's data: a begin event, three samples of two core clock lines, then an end
        /// event. Core 0 holds 1200, 1800 and 1500 while core 1 stays at 1000.
        /// </summary>
        private static MonitoringData Recorded()
        {
            var data = new MonitoringData();
            var manager = new MonitoringDataManager(data);
            // The sampling kind and interval become part of each series name: SLEEP with 100 reads
            // back as the suffix :S100 below.
            var sampling = new SamplingInfo(SamplingInfoTypeEnum.SLEEP, 100);
            var begin = new BenchmarkRunEventArgs { EventType = BenchmarkRunEventArgs.Type.BeginSetWork, SetName = "Pcm8Writing", WorkloadId = WorkloadType.Pcm8Writing };
            manager.AddEvent(new Event(begin));
            foreach (string sample in new[] { "1200", "1800", "1500" })
            {
                // BeginNewSample hands out the row index that AddCsvData then fills.
                int row = manager.BeginNewSample();
                manager.AddCsvData(sampling, row, Encoding.UTF8.GetBytes(
                    "RootCollector/ProcessorCoreClockFrequency/0/0;" + sample + "\nRootCollector/ProcessorCoreClockFrequency/0/1;1000\n"));
            }
            manager.AddEvent(new Event(new BenchmarkRunEventArgs { EventType = BenchmarkRunEventArgs.Type.EndSetWork, SetName = "Pcm8Writing" }));
            return data;
        }

        [Fact]
        public void CsvRoundTripKeepsSeriesAndFeedsUiData()
        {
            var stream = new MemoryStream();
            new CsvWriter(stream, Recorded()).Write();
            MonitoringData read = new CsvParser(new MemoryStream(stream.ToArray())).Read().Data;

            // Five rows: the three data rows plus one for each event.
            Assert.Equal(5, read.SampleCount);
            Series core0 = read.MonitoringSeries.Values.Single(s => s.Name == "RootCollector/ProcessorCoreClockFrequency/0/0:S100");
            // The core 0 series holds null for the row of the begin event, then its three values.
            // It has no entry for the end event's row.
            Assert.Equal(new string[] { null, "1200", "1800", "1500" }, core0.Samples.ToArray());

            var parameters = new UiDataParameters();
            parameters.SetUiDataType(VariableType.CpuFrequency);
            var values = new List<double?>();
            new UiDataBuilder(parameters, read).Build((builder, index, time, value) => { values.Add(value); return true; });
            // One value per row, with null for the two event rows: 5 values in total.
            Assert.Equal(new double?[] { null, 1200, 1800, 1500, null }, values.ToArray());

            var events = new List<Event>();
            // Only the event types listed here are kept by the events builder.
            parameters.EventTypesKeep = new List<BenchmarkRunEventArgs.Type> { BenchmarkRunEventArgs.Type.BeginSetWork, BenchmarkRunEventArgs.Type.EndSetWork };
            new UiEventsBuilder(parameters, read).GetEvents((builder, index, time, e) => { events.Add(e); return true; });
            Assert.Equal(new[] { BenchmarkRunEventArgs.Type.BeginSetWork, BenchmarkRunEventArgs.Type.EndSetWork }, events.Select(e => e.Type).ToArray());
            // Assert.Same expects the parsed event to carry the shared WorkloadType instance
            // itself, not an equal copy.
            Assert.Same(WorkloadType.Pcm8Writing, events[0].Workload);
        }

        [Fact]
        public void CsvRoundTripKeepsAValueHoldingTheSeparator()
        {
            var data = new MonitoringData();
            // The value holds a semicolon, the same character that separates path and value in
            // monitoring lines. The round trip must still give it back whole.
            data.AddSample(0, SeriesKeyUtil.ParseByName("RootCollector/DriverVersion:S100"), "8.17;beta");
            var stream = new MemoryStream();
            new CsvWriter(stream, data).Write();
            MonitoringData read = new CsvParser(new MemoryStream(stream.ToArray())).Read().Data;
            Assert.Equal("8.17;beta", read.MonitoringSeries.Values.Single().GetValue(0));
        }

        [Fact]
        public void LateDataFillsItsEarlierSample()
        {
            var data = new MonitoringData();
            var manager = new MonitoringDataManager(data);
            var sampling = new SamplingInfo(SamplingInfoTypeEnum.SLEEP, 100);
            int first = manager.BeginNewSample();
            int second = manager.BeginNewSample();
            // Row two is filled before row one. The series must still list 50 before 60, ordered
            // by row, not by arrival.
            manager.AddCsvData(sampling, second, Encoding.UTF8.GetBytes("RootCollector/GpuLoad/0;60\n"));
            manager.AddCsvData(sampling, first, Encoding.UTF8.GetBytes("RootCollector/GpuLoad/0;50\n"));
            Assert.Equal(new[] { "50", "60" }, data.MonitoringSeries.Values.Single(s => s.VariableType == VariableType.GpuLoad).Samples.ToArray());
        }

        [Fact]
        public void TwoGpusStillGiveGpuAndFrameRateData()
        {
            var data = new MonitoringData();
            var manager = new MonitoringDataManager(data);
            int row = manager.BeginNewSample();
            manager.AddCsvData(new SamplingInfo(SamplingInfoTypeEnum.SLEEP, 100), row, Encoding.UTF8.GetBytes(
                "RootCollector/GpuLoad/0;40\nRootCollector/GpuLoad/1;70\nRootCollector/FramesPerSecond/0;30\nRootCollector/FramesPerSecond/1;60\n"));
            // With GPU 0 and GPU 1 both present, GPU load and frame rate are still offered as data
            // types.
            List<IUiDataType> withData = UiDataUtil.GetDataTypesWithData(data, new UiDataParameters());
            Assert.Contains(UiDataTypes.GetBy(VariableType.GpuLoad), withData);
            Assert.Contains(UiDataTypes.GetBy(VariableType.FramesPerSecond), withData);
        }

        [Fact]
        public void CpuPowerConsumptionIsCharted()
        {
            var data = new MonitoringData();
            var manager = new MonitoringDataManager(data);
            int row = manager.BeginNewSample();
            manager.AddCsvData(new SamplingInfo(SamplingInfoTypeEnum.SLEEP, 100), row, Encoding.UTF8.GetBytes("RootCollector/AllProcessorsPowerConsumption;35\n"));
            var parameters = new UiDataParameters();
            parameters.SetUiDataType(VariableType.CpuPowerConsumption);
            var values = new List<double?>();
            new UiDataBuilder(parameters, data).Build((builder, index, time, value) => { values.Add(value); return true; });
            Assert.Equal(new double?[] { 35 }, values.ToArray());
        }

        [Fact]
        public void EmergencyClearStopsThePollThreadAtOnce()
        {
            var poller = new SystemInfoMonitoringPoller(TestSupport.Factory.CreateSystemInfo(), new SamplingInfo(SamplingInfoTypeEnum.SLEEP, 100), new MonitoringDataManager(new MonitoringData()));
            poller.Start();
            var watch = System.Diagnostics.Stopwatch.StartNew();
            // Stopped must already be true when EmergencyClear returns. The ten-second bound only
            // limits how long the call may block.
            poller.EmergencyClear();
            Assert.True(poller.Stopped);
            Assert.InRange(watch.ElapsedMilliseconds, 0, 10000);
        }

        /// <summary>
        /// The first case opens a quote that never closes. The second has a quoted header, then a
        /// quote inside an unquoted data field.
        /// </summary>
        [Theory]
        [InlineData("\"a;b\r\n", "Ending quote")]
        [InlineData("\"BM/FramesPerSecond:I500\"\r\na\"b\r\n", "Data contains quotes")]
        public void MalformedCsvIsRejected(string csv, string messageStart)
        {
            var e = Record.Exception(() => new CsvParser(new MemoryStream(Encoding.UTF8.GetBytes(csv))).Read());
            Assert.NotNull(e);
            Assert.StartsWith(messageStart, e.Message);
        }

        [Fact]
        public void MonitoringLineWithoutValueIsRejected()
        {
            var manager = new MonitoringDataManager(new MonitoringData());
            int row = manager.BeginNewSample();
            // A line with a path but no semicolon and value makes AddCsvData throw
            // ArgumentException.
            Assert.Throws<System.ArgumentException>(() =>
                manager.AddCsvData(new SamplingInfo(SamplingInfoTypeEnum.SLEEP, 100), row, Encoding.UTF8.GetBytes("RootCollector/GpuLoad/0\n")));
        }
    }
}
