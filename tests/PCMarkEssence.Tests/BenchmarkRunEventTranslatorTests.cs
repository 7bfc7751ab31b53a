/*
 * Checks the text BenchmarkRunEventTranslator gives for run events. A workload-init event becomes
 * a bracketed event name, the workload name and the message only in verbose mode, and an empty
 * string otherwise. In a primary result, a numeric value is rounded to two decimals after the
 * workload name, so 12.3456 becomes 12.35.
 */
using Minotec.BenchmarkUtility;
using Minotec.PCMark8.PCMarkEssence;
using Xunit;

namespace PCMarkEssence.Tests
{
    public class BenchmarkRunEventTranslatorTests
    {
        [Theory]
        [InlineData(false, "")]
        [InlineData(true, "[Begin Workload Init] Writing  first pass")]
        public void WorkloadPhasesAreLoggedOnlyWhenVerbose(bool verbose, string expected)
        {
            var args = new BenchmarkRunEventArgs
            {
                EventType = BenchmarkRunEventArgs.Type.BeginWorkloadInit,
                WorkloadId = WorkloadType.Pcm8Writing,
                Message = "first pass"
            };

            Assert.Equal(expected, new BenchmarkRunEventTranslator(verbose).Translate(args));
        }

        /// <summary>
        /// A message whose value is not a number, such as "fast", follows the workload name
        /// unchanged.
        /// </summary>
        [Theory]
        [InlineData("12.3456 s", "Writing 12.35 s")]
        [InlineData("fast", "Writing fast")]
        public void PrimaryResultsAreFormattedForTheWorkload(string message, string expected)
        {
            var args = new BenchmarkRunEventArgs
            {
                EventType = BenchmarkRunEventArgs.Type.WorkloadPrimaryResult,
                WorkloadId = WorkloadType.Pcm8Writing,
                Message = message
            };

            Assert.Equal(expected, BenchmarkRunEventTranslator.WorkloadPrimaryResultDetails(args));
        }
    }
}
