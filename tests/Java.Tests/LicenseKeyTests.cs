/*
 * Exercises license keys built from a product code, a type code with activation count, a body and
 * a secret. A key made with valueOf and printed with getKeyString must parse back from loosely
 * pasted text and keep its fields. It checks as valid only under the same secret and unchanged
 * content. Text of the wrong shape, or an empty secret, is refused with IllegalArgumentException.
 */
using com.minotec.arielle.license.model.genericalgorithm;
using com.minotec.arielle.license.util;
using Xunit;

namespace Java.Tests
{
    public class LicenseKeyTests
    {
        private const string Secret = "test-product-secret";

        // A well-formed key made only through the code's own format (valueOf + getKeyString).
        private static string MakeKey()
        {
            return GenericAlgorithmLicenseKey.valueOf("PCM", "PRO5", "ACDEF23456MNPQ", Secret).getKeyString();
        }

        [Fact]
        public void ParsesAndChecksAKey()
        {
            string keyString = MakeKey();
            Assert.Matches("^PCM-PRO5-ACDEF-23456-MNPQ[2345679ACDEFHJKLMNPQRSTUVWXYZ]-[2345679ACDEFHJKLMNPQRSTUVWXYZ]{5}$", keyString);

            // Pasted with spaces and in lower case, the key still parses and checks.
            GenericAlgorithmLicenseKey key = GenericAlgorithmLicenseKey.valueOf(" " + keyString.ToLowerInvariant().Replace("-", " - ") + "\n", Secret);

            Assert.True(key.isValid());
            Assert.Equal("PCM", key.getProductCode());
            Assert.Equal("PRO", key.getTypeCodeWithoutNumber());
            // PRO5 splits into the type code PRO and the activation count 5.
            Assert.Equal(5, key.getOriginalActivationCount());
            Assert.Equal(keyString, key.getKeyString());
            // 88 characters is the Base64 length of a 64-byte SHA-512 digest: ceil(64 / 3) * 4 =
            // 88.
            Assert.Equal(88, key.getSha512Base64Hash().Length);
        }

        [Fact]
        public void RejectsABadChecksum()
        {
            string keyString = MakeKey();
            char last = keyString[keyString.Length - 1];
            // Z is swapped for Y and anything else for Z, so the last character always changes.
            string tampered = keyString.Substring(0, keyString.Length - 1) + (last == 'Z' ? 'Y' : 'Z');

            Assert.False(GenericAlgorithmLicenseKey.valueOf(tampered, Secret).isValid());
            Assert.False(GenericAlgorithmLicenseKey.valueOf(keyString, "another-secret").isValid());
            // Only the activation count changes here, yet the key stops checking, so that count is
            // part of the checked content.
            Assert.False(GenericAlgorithmLicenseKey.valueOf(keyString.Replace("PRO5", "PRO9"), Secret).isValid());
        }

        /// <summary>
        /// The cases are a key missing its last group, a last group holding 1, which lies outside
        /// the alphabet, and a body holding B.
        /// </summary>
        [Theory]
        [InlineData("PCM-PRO5-ACDEF-23456-MNPQ")]
        [InlineData("PCM-PRO5-ACDEF-23456-MNPQ2-AAAA1")]
        [InlineData("PCM-PRO5-ACDEB-23456-MNPQ2-AAAAA")]
        public void RefusesTextThatIsNoKey(string input)
        {
            Assert.Throws<java.lang.IllegalArgumentException>(() => LicenseKeyUtility.parseGenericLicenseKey(input));
        }

        [Fact]
        public void RequiresASecret()
        {
            Assert.Throws<java.lang.IllegalArgumentException>(() => GenericAlgorithmLicenseKey.valueOf(MakeKey(), ""));
        }
    }
}
