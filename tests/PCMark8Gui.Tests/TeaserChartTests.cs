using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using Minotec.BenchmarkUtility;
using Minotec.BenchmarkUtility.Monitoring;
using Minotec.PCMark8.PCMark8Gui;
using OxyPlot;
using OxyPlot.Annotations;
using Xunit;

namespace PCMark8Gui.Tests
{
    /// <summary>
    /// The basic edition's results tab charts the monitoring data the program carries as a resource
    /// (ResultTab.ShowTeaserChart): it reads it under this name, parses it, and charts CPU temperature, GPU
    /// temperature and CPU frequency over the work of six workload sets.
    /// </summary>
    public class TeaserChartTests
    {
        private static MonitoringData ReadTeaserData()
        {
            Stream stream = typeof(LocaleHolder).Assembly.GetManifestResourceStream(
                "Minotec.PCMark8.PCMark8Gui.Resources.TeaserMonitoringData_basic_edition.csv");
            Assert.NotNull(stream);
            using (stream)
            {
                return new CsvParser(stream).Read().Data;
            }
        }

        [Fact]
        public void TeaserResource_HasTheDataOfTheTeaserCharts()
        {
            MonitoringData data = ReadTeaserData();

            var parameters = new UiDataParameters
            {
                EventTypeKeepStart = BenchmarkRunEventArgs.Type.BeginSetWork,
                EventTypeKeepEnd = BenchmarkRunEventArgs.Type.EndSetWork,
                ContractSkippedTime = true,
                MinContractTime = 5,
                WorkloadSets = new List<IWorkloadSetType>
                {
                    WorkloadSetTypeEnum.Pcm8TheWebJunglePin, WorkloadSetTypeEnum.Pcm8TheWebAmazonia, WorkloadSetTypeEnum.Pcm8Writing,
                    WorkloadSetTypeEnum.Pcm8CasualGaming, WorkloadSetTypeEnum.Pcm8InteractivePhotoEditing, WorkloadSetTypeEnum.Pcm8VideoChat
                }
            };
            List<VariableType> charted = UiDataUtil.GetDataTypesWithData(data, parameters).Select(type => type.VariableType).ToList();

            Assert.Contains(VariableType.CpuTemperature, charted);
            Assert.Contains(VariableType.GpuTemperature, charted);
            Assert.Contains(VariableType.CpuFrequency, charted);

            // Every set's work is marked, so the chart's event lines name all six sets.
            parameters.EventTypesKeep = new List<BenchmarkRunEventArgs.Type> { BenchmarkRunEventArgs.Type.BeginSetWork, BenchmarkRunEventArgs.Type.EndSetWork };
            var marked = new HashSet<IWorkloadSetType>();
            new UiEventsBuilder(parameters, data).GetEvents((builder, index, time, e) =>
            {
                if (e.Type == BenchmarkRunEventArgs.Type.BeginSetWork)
                {
                    marked.Add(e.WorkloadSet);
                }
                return true;
            });
            Assert.Equal(parameters.WorkloadSets.Count, marked.Count);
        }

        /// <summary>
        /// The chart draws a labelled line where each set's work begins, from the set-work events ResultTab keeps,
        /// and no line where it ends.
        /// </summary>
        [Fact]
        public void Chart_LabelsTheStartOfEachSetsWork()
        {
            MonitoringData data = ReadTeaserData();
            var parameters = new UiDataParameters
            {
                EventTypeKeepStart = BenchmarkRunEventArgs.Type.BeginSetWork,
                EventTypeKeepEnd = BenchmarkRunEventArgs.Type.EndSetWork,
                EventTypesKeep = new List<BenchmarkRunEventArgs.Type> { BenchmarkRunEventArgs.Type.BeginSetWork, BenchmarkRunEventArgs.Type.EndSetWork },
                WorkloadSets = new List<IWorkloadSetType> { WorkloadSetTypeEnum.Pcm8Writing, WorkloadSetTypeEnum.Pcm8VideoChat }
            };
            // createChart's axis titles come from WPF's resources, which Mono lacks: its event lines are drawn alone.
            var model = new PlotModel();
            typeof(MainPlotModel).GetMethod("AddAnnotations", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(new MainPlotModel(), new object[] { model, new UiEventsBuilder(parameters, data) });

            Assert.Equal(new[] { "Writing", "Video Chat" }, model.Annotations.Cast<LineAnnotation>().Select(line => line.Text));
        }
    }
}
