/*
 * Builds result XML by hand and reads it back through ResultParser: scores with their residuals,
 * workload compound results, the sets present, and formatted score strings. The theory pins down
 * how QueryScoreString formats each unit. The expected strings come straight from the raw values
 * in the data.
 */
using System.Linq;
using System.Xml.Linq;
using Minotec.BenchmarkUtility;
using Minotec.PCMark8.PCMarkEssence;
using Xunit;

namespace PCMarkEssence.Tests
{
    public class ResultParserTests
    {
        /// <summary>
        /// Builds one results/result entry with a name, a status and a value whose unit sits in an
        /// attribute; a residual element is added only when one is given.
        /// </summary>
        private static XElement Score(BenchmarkScore score, string status, string value, string unit, string residual = null)
        {
            var result = new XElement("result", new XElement("name", score.Name), new XElement("status", status),
                new XElement("value", new XAttribute("unit", unit), value));
            if (residual != null)
            {
                result.Add(new XElement("residual", residual));
            }
            return result;
        }

        [Fact]
        public void ParsesScoresAndWorkloadResultsOfAResult()
        {
            XElement result = TestData.RunResult(("Pcm8TheWebJunglePin", new[] { 1.0, 3.0 }));
            // A residual of 0.5 is printed by DumpResults as "(50.0%)", and the score residual of
            // 0.0123 becomes "(1.2%)".
            result.Descendants("workload").First().Add(
                new XElement("compound_result", new XAttribute("unit", "s"), new XAttribute("residual", "0.5"), "2"));
            result.Add(new XElement("results",
                Score(BenchmarkScore.Pcm8WorkScore, "OK", "650", "", "0.0123"),
                Score(BenchmarkScore.Pcm8BenchmarkDuration, "OK", "3630", "s")));

            var parser = new ResultParser(BenchmarkUtilityFactory.Instance, result);

            Assert.Equal(650L, parser.QueryScore(BenchmarkScore.Pcm8WorkScore));
            Assert.Equal(0.0123, parser.QueryResidual(BenchmarkScore.Pcm8WorkScore));
            Assert.Equal("1h 1min", parser.QueryScoreString(BenchmarkScore.Pcm8BenchmarkDuration));
            // Home has no entry in the results, so the query returns null rather than zero.
            Assert.Null(parser.QueryScore(BenchmarkScore.Pcm8HomeScore));
            var junglePin = new WorkloadKey(WorkloadType.Pcm8TheWebJunglePin);
            Assert.Equal(2.0, parser.QueryWorkloadCompoundResult(junglePin));
            Assert.Equal(2, parser.QueryWorkloadResults(junglePin).Count());
            Assert.Equal(new[] { WorkloadSetTypeEnum.Pcm8TheWebJunglePin }, parser.WorkloadSets);
            Assert.Equal(new[]
            {
                "Work 1.0 score: 650 (1.2%)",
                "Web Browsing - JunglePin 2.000 s (50.0%) (1.000 s, 3.000 s)"
            }, parser.DumpResults());
        }

        /// <summary>
        /// 3600 s stays "60min" while 3725 s gives "1h 2min 5s" with seconds on. 7199 s (59 min 59
        /// s past the hour) rounds up to "1h 60min", and 90 s rounds to "2min". 104857600 is 100 ×
        /// 1048576, hence "100.00 MB/s". A zero with no unit reads "N/A", and a non-numeric value
        /// gives null.
        /// </summary>
        [Theory]
        [InlineData("s", "3600", false, "60min")]
        [InlineData("s", "7199", false, "1h 60min")]
        [InlineData("s", "3725", true, "1h 2min 5s")]
        [InlineData("s", "90", false, "2min")]
        [InlineData("s", "45", false, "45s")]
        [InlineData("B/s", "104857600", false, "100.00 MB/s")]
        [InlineData("%", "12", false, "12 %")]
        [InlineData("", "0", false, "N/A")]
        [InlineData("", "x", false, null)]
        public void ScoreStringsFollowTheUnit(string unit, string value, bool useSeconds, string expected)
        {
            var result = new XElement("benchmark", new XElement("results", Score(BenchmarkScore.Pcm8BatteryConsumption, "OK", value, unit)));
            var parser = new ResultParser(BenchmarkUtilityFactory.Instance, result);

            Assert.Equal(expected, parser.QueryScoreString(BenchmarkScore.Pcm8BatteryConsumption, useSeconds));
        }
    }
}
