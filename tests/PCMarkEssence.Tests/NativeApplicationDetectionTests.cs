/*
 * Writes the registry keys and values that NativeApplicationDetection reads, builds a detector,
 * and checks which applications it reports as installed. Office counts per version subtree,
 * Photoshop by a class key, and Internet Explorer by its svcVersion value. Dispose removes each
 * key and value the tests may have created, so one test's registry state does not reach the next.
 */
using Microsoft.Win32;
using Minotec.PCMark8.PCMarkEssence;
using Xunit;

namespace PCMarkEssence.Tests
{
    /// <summary>
    /// Installed applications are found in the registry (Mono's registry here), written by the test.
    /// </summary>
    public class NativeApplicationDetectionTests : System.IDisposable
    {
        public void Dispose()
        {
            // Passing false means a subtree this test never created is skipped instead of
            // throwing.
            Registry.CurrentUser.DeleteSubKeyTree(@"Software\Microsoft\Office\15.0", false);
            Registry.CurrentUser.DeleteSubKeyTree(@"Software\Microsoft\Office\12.0", false);
            Registry.ClassesRoot.DeleteSubKeyTree("Photoshop.Application", false);
            using (RegistryKey ie = Registry.LocalMachine.OpenSubKey(@"Software\Microsoft\Internet Explorer", true))
            {
                // The key itself may not exist, which gives null and skips the call; false again
                // tolerates a missing value.
                ie?.DeleteValue("svcVersion", false);
            }
        }

        [Fact]
        public void InstalledApplicationsAreDetectedFromTheRegistry()
        {
            // Office 2013 (15.0) with Word and Excel; Office 2007 (12.0) is too old to count.
            Registry.CurrentUser.CreateSubKey(@"Software\Microsoft\Office\15.0\Word").Close();
            Registry.CurrentUser.CreateSubKey(@"Software\Microsoft\Office\15.0\Excel").Close();
            Registry.CurrentUser.CreateSubKey(@"Software\Microsoft\Office\12.0\PowerPoint").Close();
            Registry.ClassesRoot.CreateSubKey("Photoshop.Application").Close();
            using (RegistryKey ie = Registry.LocalMachine.CreateSubKey(@"Software\Microsoft\Internet Explorer"))
            {
                ie.SetValue("svcVersion", "11.0.9600.17420");
            }

            // The detector is built after every key is written, so it sees all of them whether it
            // reads the registry at construction or on each property access.
            var detection = new NativeApplicationDetection();

            Assert.True(detection.MicrosoftWordIsInstalled);
            Assert.True(detection.MicrosoftExcelIsInstalled);
            Assert.False(detection.MicrosoftPowerPointIsInstalled);
            Assert.True(detection.AdobePhotoshopIsInstalled);
            Assert.False(detection.AdobeIllustratorIsInstalled);
            Assert.True(detection.InternetExplorer10IsInstalled);
            Assert.False(detection.AdobeAfterEffectsCCIsInstalled);
            Assert.True(detection.LibreOfficeCalcIsInstalled);
        }

        /// <summary>
        /// Compared as text, "9.11" would sort after "10", so its false result shows the major
        /// version is compared as a number; "unknown" shows that an unparsable value counts as not
        /// installed.
        /// </summary>
        [Theory]
        [InlineData("9.11.9600.17420", false)]
        [InlineData("10.0.9200", true)]
        [InlineData("unknown", false)]
        public void InternetExplorerCountsFromVersionTen(string version, bool installed)
        {
            using (RegistryKey ie = Registry.LocalMachine.CreateSubKey(@"Software\Microsoft\Internet Explorer"))
            {
                ie.SetValue("svcVersion", version);
            }

            Assert.Equal(installed, new NativeApplicationDetection().InternetExplorer10IsInstalled);
        }
    }
}
