/*
 * Checks the two result XML builders. The workload builder gathers primary and secondary results,
 * outputs and log entries into one workload_result element. The run builder reads a benchmark XML
 * of sets, workloads and repeats, answers queries on it, and stores compound results and scores in
 * it. RunResult supplies one set with one workload run twice, with time stamps and battery charge
 * markers on each repeat.
 */
using System;
using System.Linq;
using System.Xml.Linq;
using Minotec.BenchmarkUtility;
using Xunit;

namespace BenchmarkUtility.Tests
{
    /// <summary>
    /// The per-workload result XML (WorkloadResultBuilder) and the run result XML (ResultBuilder).
    /// </summary>
    public class ResultXmlTests
    {
        [Fact]
        public void WorkloadResultBuilderWritesResultsOutputsAndLog()
        {
            IWorkloadResultBuilder builder = TestSupport.Factory.CreateWorkloadResultBuilder();
            builder.AddPrimaryResult("time", "s", 12.5);
            // This second primary result has no quantity. Only the first one, 12.5, is expected in
            // the element.
            builder.AddPrimaryResult("s", 99.0);
            builder.AddSecondaryResultValue("fps", "frames/s", 30L);
            builder.AddWorkloadOutput("opencl_device", "-1.-1");
            builder.Log("ms", 15, 2.5);
            builder.LogVerbose("hidden");

            XElement result = builder.GetResults();
            Assert.Equal("workload_result", result.Name.LocalName);
            Assert.Single(result.Elements("primary_result"));
            // The value is written with five decimals: 12.5 becomes "12.50000".
            Assert.Equal("12.50000", (string)result.Element("primary_result"));
            Assert.Equal("time", (string)result.Element("primary_result").Attribute("quantity"));
            Assert.Equal("frames/s", (string)result.Element("secondary_results").Element("secondary_result").Attribute("unit"));
            // The output value "-1.-1" is expected to be written as "off".
            Assert.Equal("off", (string)result.Element("outputs").Element("output").Element("value"));
            // Log adds an entry with t="15", while LogVerbose adds none, so there is a single
            // entry.
            Assert.Single(result.Element("log").Elements("entry"));
            Assert.Equal("15", (string)result.Element("log").Element("entry").Attribute("t"));
        }

        private static XElement RunResult()
        {
            return XElement.Parse(@"<benchmark><sets><set><name>Pcm8Writing</name><workloads><workload><name>Pcm8Writing</name><results>
  <result repeat='1'><time_single_init_begin>2020-01-01T10:00:00</time_single_init_begin><primary_result unit='s' quantity='time'>3.5</primary_result>
    <secondary_results><secondary_result quantity='fps' unit='fps'>20</secondary_result></secondary_results>
    <battery_charge_begin valid='1'>90</battery_charge_begin><battery_charge_end valid='1'>80</battery_charge_end></result>
  <result repeat='2'><primary_result unit='s'>4.5</primary_result><time_deinit_end>2020-01-01T10:02:30.9</time_deinit_end>
    <battery_charge_begin valid='1'>80</battery_charge_begin><battery_charge_end valid='1'>70</battery_charge_end></result>
</results></workload></workloads></set></sets></benchmark>");
        }

        [Fact]
        public void ResultBuilderQueriesWorkloadResultsAndStoresScores()
        {
            IResultBuilder builder = TestSupport.Factory.CreateResultBuilder();
            builder.SetBenchmarkXml(RunResult());
            var key = new WorkloadKey(WorkloadSetTypeEnum.Pcm8Writing, WorkloadType.Pcm8Writing);

            Assert.Equal(new[] { 3.5, 4.5 }, builder.QueryWorkloadResultValues(key).ToArray());
            Assert.Equal("s", builder.QueryWorkloadResultUnit(key));
            // The first repeat's init begin and the second repeat's deinit end are 150.9 seconds
            // apart. The expected value is 150, so the fraction is dropped.
            Assert.Equal(150, builder.QueryBenchmarkTotalRuntime());
            var iterations = builder.QueryPrimaryAndSecondaryResults(key).ToList();
            Assert.Equal(2, iterations.Count);
            // Only the first repeat has secondary results, and it has one.
            Assert.Single(iterations[0].SecondaryResults);

            builder.AddCompoundWorkloadResult(key, 4.0, 0.5);
            double value;
            double? residual;
            string unit, quantity;
            Assert.True(builder.QueryCompoundWorkloadResult(key, out value, out residual, out unit, out quantity));
            Assert.Equal(4.0, value);
            Assert.Equal(0.5, residual);
            // The quantity "time" is not passed to AddCompoundWorkloadResult. It comes from the
            // workload's primary result in the XML.
            Assert.Equal("time", quantity);

            builder.AddResult(BenchmarkScore.Pcm8WorkScore.Name, "OK", 4321L, "score", null, new[] { "Pcm8Writing" });
            string status, scoreValue, scoreUnit, scoreResidual;
            builder.QueryResult(BenchmarkScore.Pcm8WorkScore, out status, out scoreValue, out scoreUnit, out scoreResidual);
            // QueryResult returns strings: the long 4321 reads back as "4321", and the null
            // residual stays null.
            Assert.Equal(new[] { "OK", "4321", "score", null }, new[] { status, scoreValue, scoreUnit, scoreResidual });
            Assert.Equal(new[] { WorkloadSetTypeEnum.Pcm8Writing }, builder.QueryWorkloadSets().ToArray());
        }

        [Fact]
        public void BatteryConsumptionTakesHighestBeginAndLowestEnd()
        {
            IResultBuilder builder = TestSupport.Factory.CreateResultBuilder();
            builder.SetBenchmarkXml(RunResult());
            int start, end;
            // The begin charges are 90 and 80 and the end charges are 80 and 70. The highest begin
            // (90) and lowest end (70) are expected.
            Assert.True(builder.QueryBatteryConsumption(out start, out end));
            Assert.Equal(90, start);
            Assert.Equal(70, end);
        }

        [Fact]
        public void InvalidBatteryMarkerRejectsTheMeasurement()
        {
            XElement xml = RunResult();
            // One end marker with valid="0" makes the whole query fail, with start set to -1.
            xml.Descendants("battery_charge_end").First().SetAttributeValue("valid", 0);
            IResultBuilder builder = TestSupport.Factory.CreateResultBuilder();
            builder.SetBenchmarkXml(xml);
            int start, end;
            Assert.False(builder.QueryBatteryConsumption(out start, out end));
            Assert.Equal(-1, start);
        }
    }
}
