using Minotec.BenchmarkUtility;
using Minotec.PCMark8.PCMark8Gui;
using Xunit;

namespace PCMark8Gui.Tests
{
    public class UtilsTests
    {
        /// <summary>
        /// In compatibility mode a run reads its test version from the selector's item text that the settings keep,
        /// e.g. "Version:  1.0", and runs that version's test.
        /// </summary>
        [Fact]
        public void CompatibilityModeSelection_RunsTheSelectedVersionsTest()
        {
            var baseType = BenchmarkTestType.BaseType.Adobe;
            foreach (string version in BenchmarkTestType.GetTestVersionsByBaseType(baseType))
            {
                string selection = "Version:  " + version + " (default)";
                BenchmarkTestType test = BenchmarkTestType.GetTestByBaseTypeAndVersion(baseType, Utils.GetTestVersionFromUiString(selection));
                Assert.Equal(baseType, test.TestBaseType);
                Assert.StartsWith(version, test.Version);
            }
        }

        [Theory]
        [InlineData("", "")]
        [InlineData(null, "")]
        public void Version_IsReadFromTheSelection(string selection, string version)
        {
            Assert.Equal(version, Utils.GetTestVersionFromUiString(selection));
        }

        /// <summary>
        /// The compute mode a loaded result shows, from the compute_mode setting the run saved.
        /// </summary>
        [Theory]
        [InlineData(BenchmarkComputeModeName.Accelerated, "accelerated")]
        [InlineData(BenchmarkComputeModeName.UserSelected, "accelerated")]
        [InlineData(BenchmarkComputeModeName.Conventional, "conventional")]
        [InlineData(BenchmarkComputeModeName.Custom, "custom")]
        public void SavedComputeMode_IsShownAsItsMode(string saved, string shown)
        {
            Assert.Equal(shown, Utils.GetBenchmarkComputeMode(saved));
        }

        [Theory]
        [InlineData(45, "45min")]
        [InlineData(60, "1h 0min")]
        public void BatteryTimeRemaining_IsShownInHoursAndMinutes(int minutes, string shown)
        {
            Assert.Equal(shown, Utils.formatTime(minutes));
        }
    }
}
