/*
 * Checks ScoreCalculator on hand-built run XML. SetBenchmarkXml takes the run,
 * CalculateSelectedBenchmarks (for what a planner enables) or CalculateAll writes score entries,
 * and GetBenchmarkXml returns them. The work score is a coefficient divided by the geometric mean
 * of the workload averages. Battery life is extrapolated from the measured drain. Score entries
 * carry a status, a value, an optional residual and the sets they used.
 */
using System.Linq;
using System.Xml.Linq;
using Minotec.BenchmarkUtility;
using Minotec.PCMark8.PCMarkEssence;
using Xunit;

namespace PCMarkEssence.Tests
{
    public class ScoreCalculatorTests
    {
        /// <summary>
        /// Single fails the test if the score is missing or appears more than once.
        /// </summary>
        private static XElement ScoreResult(XElement benchmarkXml, BenchmarkScore score)
        {
            return benchmarkXml.Element("results").Elements("result").Single(r => (string)r.Element("name") == score.Name);
        }

        [Fact]
        public void WorkScoreIsTheCoefficientOverTheGeometricMeanOfTheWorkloadAverages()
        {
            // Averages 2, 4 and 8 seconds have geometric mean 4: 2600 / 4 = 650. JunglePin's two
            // results 1 and 3 deviate by 0.5 of their mean, the others by 0, so the error is 0.5 / 3.
            XElement run = TestData.RunResult(
                ("Pcm8TheWebJunglePin", new[] { 1.0, 3.0 }),
                ("Pcm8TheWebAmazonia", new[] { 4.0 }),
                ("Pcm8Writing", new[] { 8.0 }));
            // Only Work is enabled on this planner, which is why Home gets no entry below.
            var planner = new BenchmarkPlanner(new UIController());
            planner.EnableSuite(BenchmarkTestType.Pcm8Work, true);

            var calculator = new ScoreCalculator(BenchmarkUtilityFactory.Instance, new UIController());
            calculator.SetBenchmarkXml(run);
            calculator.CalculateSelectedBenchmarks(planner);

            XElement work = ScoreResult(calculator.GetBenchmarkXml(), BenchmarkScore.Pcm8WorkScore);
            Assert.Equal("OK", (string)work.Element("status"));
            Assert.Equal("650", (string)work.Element("value"));
            // 0.5 / 3 = 0.166666…, written with five decimals.
            Assert.Equal("0.16667", (string)work.Element("residual"));
            Assert.Equal(new[] { "Pcm8TheWebJunglePin", "Pcm8TheWebAmazonia", "Pcm8Writing" },
                work.Element("sets").Elements("set").Select(s => (string)s));
            // Only the enabled test is scored; the compound result of each workload is stored.
            Assert.Null(calculator.GetBenchmarkXml().Element("results").Elements("result")
                .FirstOrDefault(r => (string)r.Element("name") == BenchmarkScore.Pcm8HomeScore.Name));
            // The assert reads the XElement passed to SetBenchmarkXml, so the compound result, the
            // JunglePin mean (1 + 3) / 2 = 2, is written into that same tree.
            Assert.Equal("2.00000", (string)run.Descendants("workload").First().Element("compound_result"));
        }

        [Fact]
        public void ScoresWithoutWorkloadResultsAreZeroAndNotAvailable()
        {
            var calculator = new ScoreCalculator(BenchmarkUtilityFactory.Instance, new UIController());
            calculator.SetBenchmarkXml(TestData.RunResult(("Pcm8Writing", new[] { 8.0 })));
            // Writing alone does not give Work's other workloads, so the Work score comes out with
            // status N/A, value 0 and no residual.
            calculator.CalculateAll();

            XElement work = ScoreResult(calculator.GetBenchmarkXml(), BenchmarkScore.Pcm8WorkScore);
            Assert.Equal("N/A", (string)work.Element("status"));
            Assert.Equal("0", (string)work.Element("value"));
            Assert.Null(work.Element("residual"));
        }

        [Fact]
        public void BatteryLifeIsTheRunTimeExtrapolatedToNinetyFivePercentOfDrain()
        {
            // 3600 s from 90 % to 80 %: 3600 * 95 / 10 = 34200 s.
            XElement run = TestData.RunResult(("Pcm8Writing", new[] { 8.0 }));
            XElement result = run.Descendants("result").First();
            // The run time comes from the single-init begin to the deinit end (one hour), and the
            // drain from the begin and end charges marked valid (90 − 80 = 10).
            result.Add(new XElement("time_single_init_begin", "2024-01-01T10:00:00Z"),
                       new XElement("time_deinit_end", "2024-01-01T11:00:00Z"),
                       new XElement("battery_charge_begin", new XAttribute("valid", 1), 90),
                       new XElement("battery_charge_end", new XAttribute("valid", 1), 80));
            var calculator = new ScoreCalculator(BenchmarkUtilityFactory.Instance, new UIController());
            calculator.SetBenchmarkXml(run);
            calculator.CalculateAll();

            XElement scores = calculator.GetBenchmarkXml();
            Assert.Equal("10", (string)ScoreResult(scores, BenchmarkScore.Pcm8BatteryConsumption).Element("value"));
            Assert.Equal("3600", (string)ScoreResult(scores, BenchmarkScore.Pcm8BenchmarkDuration).Element("value"));
            Assert.Equal("34200", (string)ScoreResult(scores, BenchmarkScore.Pcm8EstimatedBatteryLife).Element("value"));
        }

        /// <summary>
        /// {2, 8} has geometric mean 4, and 2600 / 4 = 650. Any zero value gives 0. An empty list
        /// leaves the coefficient itself, 2600.
        /// </summary>
        [Theory]
        [InlineData(new[] { 2.0, 8.0 }, 2600.0, 650L)]
        [InlineData(new[] { 2.0, 0.0 }, 2600.0, 0L)]
        [InlineData(new double[0], 2600.0, 2600L)]
        public void InvertedGeometricMean(double[] values, double coefficient, long expected)
        {
            Assert.Equal(expected, ScoreCalculator.CalculateRoundedInvertedGeometricMean(values, coefficient));
        }
    }
}
