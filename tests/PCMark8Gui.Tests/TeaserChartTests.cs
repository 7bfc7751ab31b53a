using System.Collections.Generic;
using System.IO;
using System.Linq;
using Minotec.BenchmarkUtility;
using Minotec.BenchmarkUtility.Monitoring;
using Minotec.PCMark8.PCMark8Gui;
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
        [Fact]
        public void TeaserResource_HasTheDataOfTheTeaserCharts()
        {
            Stream stream = typeof(LocaleHolder).Assembly.GetManifestResourceStream(
                "Minotec.PCMark8.PCMark8Gui.Resources.TeaserMonitoringData_basic_edition.csv");
            Assert.NotNull(stream);
            MonitoringData data;
            using (stream)
            {
                data = new CsvParser(stream).Read().Data;
            }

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
    }
}
