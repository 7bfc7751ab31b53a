/*
 * Checks that Options writes through to the shared Settings store and that Reset(edition) restores
 * edition-dependent defaults. Options.Default and Settings.Default are process-wide, so Dispose
 * resets and saves the settings to leave defaults for later tests.
 */
using Minotec.BenchmarkUtility;
using Minotec.PCMark8.PCMarkEssence;
using Minotec.PCMark8.PCMarkEssence.Properties;
using Xunit;

namespace PCMarkEssence.Tests
{
    public class OptionsTests : System.IDisposable
    {
        public void Dispose()
        {
            // Reset alone changes only the values held in memory, so Save follows to overwrite
            // what the round-trip test stored.
            Settings.Default.Reset();
            Settings.Default.Save();
        }

        [Fact]
        public void OptionsAreSavedAndReadBack()
        {
            Options options = Options.Default;
            options.Server = ServerChoice.Localhost;
            options.RunDetailsName = "nightly";
            options.SystemInfoMonitoringInterval = 250;
            options.MaximumLog = true;
            options.Save();

            // Reload drops the values held in memory and reads the saved settings.
            Settings.Default.Reload();

            Assert.Equal(ServerChoice.Localhost, options.Server);
            // Asserted next to Server, this shows the choice is kept as an integer that maps back
            // to the same enum value.
            Assert.Equal(2, options.ServerInt);
            Assert.Equal("nightly", options.RunDetailsName);
            Assert.Equal(250, options.SystemInfoMonitoringInterval);
            Assert.True(options.MaximumLog);
            // This option was never set, so it reads back as its default.
            Assert.False(options.BufferedFileLog);
        }

        [Theory]
        [InlineData(LicenseManager.ProductEdition.Basic, true)]
        [InlineData(LicenseManager.ProductEdition.Advanced, true)]
        [InlineData(LicenseManager.ProductEdition.Professional, false)]
        [InlineData(LicenseManager.ProductEdition.Developer, false)]
        public void ResetGivesTheEditionsAutomaticSubmit(LicenseManager.ProductEdition edition, bool autoSubmit)
        {
            // Each value starts at the opposite of what is expected, so the asserts prove that
            // Reset wrote it.
            Options.Default.AutoSubmit = !autoSubmit;
            Options.Default.VerboseLog = true;

            Options.Default.Reset(edition);

            Assert.Equal(autoSubmit, Options.Default.AutoSubmit);
            Assert.False(Options.Default.VerboseLog);
        }
    }
}
