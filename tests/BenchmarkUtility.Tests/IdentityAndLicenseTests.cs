/*
 * Each test gets its own application id and key file name in Identifier. Dispose deletes the
 * current-user registry key named after that id, without throwing if it is absent. The tests cover
 * a kept install id and a stored key with its SHA-512 hash. They also check how LicenseKey
 * normalises, validates and refuses keys, and a Base29 round trip.
 */
using System;
using Microsoft.Win32;
using Minotec.BenchmarkUtility;
using Xunit;

namespace BenchmarkUtility.Tests
{
    /// <summary>
    /// The install identity and product key kept for the application (Identifier) and licence keys (LicenseKey).
    /// </summary>
    public class IdentityAndLicenseTests : IDisposable
    {
        /// <summary>
        /// Format "N" gives 32 hex digits. xUnit creates a new instance for each test, so each test
        /// works under its own id.
        /// </summary>
        private readonly string applicationId = "IdentityTests" + Guid.NewGuid().ToString("N");

        public IdentityAndLicenseTests()
        {
            Identifier.ApplicationId = applicationId;
            Identifier.ProductKeyFile = applicationId + "_key.dat";
        }

        public void Dispose()
        {
            Registry.CurrentUser.DeleteSubKeyTree(@"Software\Minotec\" + applicationId, false);
        }

        // A key in the right form whose checksum does not match the id: the code must not take it.
        private const string WrongChecksumKey = "PCM8-ADV-22222-33333-44445-55555";

        [Fact]
        public void InstallIdIsKeptAndTheKeyIsSentOnlyAsHash()
        {
            string installId = Identifier.InstallId;
            // A second read must give the same value, so the id is stored once and not generated
            // again.
            Assert.Equal(installId, Identifier.InstallId);
            // Parsing and re-formatting expects the hyphenated GUID form in upper case.
            Assert.Equal(Guid.Parse(installId).ToString().ToUpperInvariant(), installId);

            Assert.Equal(string.Empty, Identifier.KeyHash);
            Identifier.Key = WrongChecksumKey;
            Assert.Equal(WrongChecksumKey, Identifier.Key);
            Assert.Equal(LicenseKey.GetSha512Base64Hash(WrongChecksumKey), Identifier.KeyHash);
            // SHA-512 gives 64 bytes, and Base64 of 64 bytes is 22 groups of 4 characters, so 88.
            Assert.Equal(88, Identifier.KeyHash.Length);
        }

        [Fact]
        public void KeyWithAWrongChecksumStaysRejected()
        {
            LicenseKey key = LicenseKey.ValueOf(" pcm8-adv-22222-33333-4444 5-55555\t", "LICENSE_KEY_SECRET");

            Assert.Equal("PCM8", key.ProductCode);
            Assert.Equal("ADV", key.TypeCode);
            Assert.False(key.GetIsValid());
            // Parsing the normalised string again must keep the key invalid.
            Assert.False(LicenseKey.ValueOf(key.GetKeyString(), "LICENSE_KEY_SECRET").GetIsValid());
            Assert.Equal(WrongChecksumKey, key.GetKeyString());
        }

        [Theory]
        [InlineData("")]
        [InlineData("PCM8-ADV-22222-33333-44445")]
        public void MalformedKeysAreRefused(string text)
        {
            Assert.Throws<ArgumentException>(() => LicenseKey.ValueOf(text, "LICENSE_KEY_SECRET"));
        }

        [Fact]
        public void EmptySecretIsRefused()
        {
            Assert.Throws<ArgumentException>(() => LicenseKey.ValueOf(WrongChecksumKey, string.Empty));
        }

        [Fact]
        public void Base29RoundTripsBytes()
        {
            // The data holds a leading 0x00, 0xff and 0x80. The byte count is passed back with the
            // text, and the whole array, leading zero included, is expected back.
            byte[] data = { 0x00, 0x12, 0xff, 0x80, 0x01, 0x02, 0x03, 0x04 };
            Base29EncodedData encoded = Base29EncodedData.ValueOf(data);

            Assert.Matches("^[" + Base29EncodedData.Alphabet + "]+$", encoded.Encoded);
            Assert.Equal(data, Base29EncodedData.ValueOfEncoded(encoded.Encoded, data.Length).Data);
        }
    }
}
