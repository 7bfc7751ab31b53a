/*
 * Checks that license keys failing validation leave the product at the Basic edition and end up as
 * an empty key. The constructor points the shared Identifier at a test application id and key
 * file. Dispose deletes that application's registry subtree under the current user, so a stored
 * key cannot reach the next test. One test stores a bad key before a LicenseManager exists; the
 * other passes keys to ValidateKey on a manager raised to Professional.
 */
using Microsoft.Win32;
using Minotec.BenchmarkUtility;
using Minotec.PCMark8.PCMarkEssence;
using Xunit;

namespace PCMarkEssence.Tests
{
    public class LicenseManagerTests : System.IDisposable
    {
        private const string ApplicationId = "PCMark8.Tests";

        public LicenseManagerTests()
        {
            // The key is kept under HKEY_CURRENT_USER\Software\Minotec\<application id>.
            Identifier.ApplicationId = ApplicationId;
            Identifier.ProductKeyFile = "PCMark8_key.dat";
        }

        public void Dispose()
        {
            Registry.CurrentUser.DeleteSubKeyTree(@"Software\Minotec\" + ApplicationId, false);
        }

        [Fact]
        public void AStoredKeyThatFailsValidationIsRejectedAndErased()
        {
            // Well formed, but its checksum does not match.
            Identifier.Key = "PCM8-PRO-22222-22222-22222-22222";

            // Only the constructor runs before the asserts, so the rejection and the erased key
            // come from its own check of the stored key.
            var manager = new LicenseManager(null);

            Assert.Equal(LicenseManager.ProductEdition.Basic, manager.Edition);
            Assert.False(manager.IsLicenseUpgraded());
            Assert.Equal("", Identifier.Key);
        }

        [Theory]
        [InlineData("not a key", false)]
        [InlineData("PCM8-PRO-22222-22222-22222-22222", false)]
        public void RejectedKeysLeaveTheBasicEdition(string key, bool online)
        {
            var manager = new LicenseManager(null);
            // Starting from Professional shows that ValidateKey actively lowers the edition rather
            // than leaving a Basic default in place.
            manager.Edition = LicenseManager.ProductEdition.Professional;

            manager.ValidateKey(key, online);

            Assert.Equal(LicenseManager.ProductEdition.Basic, manager.Edition);
            Assert.Equal("", manager.Key);
        }
    }
}
