/*
 * Checks that UriUtility builds support links from a help topic or from an error's message code,
 * each followed by the interface locale. Also checks that LocaleHolder maps installer language ids
 * to a supported culture or to null.
 */
using System.Globalization;
using Minotec.BenchmarkUtility;
using Minotec.PCMark8.PCMark8Gui;
using Xunit;

namespace PCMark8Gui.Tests
{
    /// <summary>
    /// Support and help links carry the interface locale; the installer's language choice picks the locale.
    /// </summary>
    public class SupportLinkTests
    {
        [Fact]
        public void SupportLinks_NameTheTopicOrErrorAndTheLocale()
        {
            Assert.Equal("http://www.benchvendor.example/support/pcmark8#result-details?locale=en_US",
                UriUtility.GetSupportUri(HelpTopic.ResultDetailsView).ToString());

            // The expected anchor follows the message code ResultLoadFailed; neither the message
            // nor the details string appears in the link.
            var error = new GeneralError(this, MessageCodeEnum.ResultLoadFailed, "Loading the result failed.", "details");
            Assert.Equal("http://www.benchvendor.example/support/pcmark8#result_load_failed?locale=en_US",
                UriUtility.GetSupportUri(error).ToString());
        }

        /// <summary>
        /// Both 1031 and 7 map to de-DE, while 1036 and -1 yield no culture at all.
        /// </summary>
        [Theory]
        [InlineData(1031, "de-DE")]
        [InlineData(7, "de-DE")]
        [InlineData(1036, null)]
        [InlineData(-1, null)]
        public void InstallerLanguage_PicksASupportedLocale(int installerLanguageId, string locale)
        {
            CultureInfo culture = LocaleHolder.GetCultureInfoByInstallShieldLanguageId(installerLanguageId);
            Assert.Equal(locale, culture == null ? null : culture.Name);
        }
    }
}
