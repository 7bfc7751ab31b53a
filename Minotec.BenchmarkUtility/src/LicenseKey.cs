/*
 * Parses, checks and rebuilds license key strings made of two short codes followed by four
 * five-character data groups. ValueOf splits the 20 data characters into a 14-character id, which
 * it decodes to a long, and a 6-character checksum, which it keeps as typed. ComputeChecksum
 * hashes the secret joined to the rebuilt key body with SHA-512 and encodes 29 bits of that hash.
 * GetIsValid compares this checksum with the typed one, and the key-string methods append it.
 */
using System;
using System.Text;
using System.Text.RegularExpressions;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Crypto.Digests;

namespace Minotec.BenchmarkUtility
{
    public sealed class LicenseKey
    {
        public const int IdByteCount = 8;
        public const int IdCharacterCount = 14;
        public const int ChecksumBytes = 4;
        public const int ChecksumBits = 29;
        public const int ChecksumCharacterCount = 6;
        private readonly string checksumSecret;

        private readonly long id;
        private readonly string productCode;
        private readonly string providedChecksum;
        private readonly string typeCode;

        /// <summary>
        /// An empty secret throws ArgumentException and a null one fails at the Length check, so
        /// every instance holds a non-empty secret for ComputeChecksum.
        /// </summary>
        private LicenseKey(long id, string productCode, string typeCode, string checksumSecret, string encodedChecksum)
        {
            if (checksumSecret.Length == 0)
            {
                throw new ArgumentException();
            }
            this.id = id;
            this.productCode = productCode;
            this.typeCode = typeCode;
            providedChecksum = encodedChecksum;
            this.checksumSecret = checksumSecret;
        }

        public long Id
        {
            get
            {
                return id;
            }
        }

        public string ProductCode
        {
            get
            {
                return productCode;
            }
        }

        public string TypeCode
        {
            get
            {
                return typeCode;
            }
        }

        public static string GetSha512Base64Hash(string key)
        {
            var hash = HashStringToBytes(key);
            var hashText = Convert.ToBase64String(hash);
            hashText = WhiteSpacePattern.Replace(hashText, string.Empty);
            return hashText;
        }

        /// <summary>
        /// Copies the first bytesRequired bytes of the 64-byte SHA-512 digest. A count above 64
        /// makes Array.Copy throw.
        /// </summary>
        public static byte[] HashStringToBytes(string secret, int bytesRequired)
        {
            var hash = new byte[bytesRequired];
            var hashing = HashStringToBytes(secret);
            Array.Copy(hashing, 0, hash, 0, bytesRequired);
            return hash;
        }

        public static byte[] HashStringToBytes(string secret)
        {
            var sha512 = new Sha512Digest();
            var streamCoder = Encoding.ASCII;
            // ASCII encoding turns each non-ASCII character into '?', so secrets that differ only
            // in such characters hash alike.
            var contentBytes = streamCoder.GetBytes(secret.ToCharArray());
            sha512.BlockUpdate(contentBytes, 0, contentBytes.Length);
            var dataHash = new byte[sha512.GetDigestSize()];
            sha512.DoFinal(dataHash, 0);
            return dataHash;
        }

        public static LicenseKey ValueOf(string input, string checksumSecret)
        {
            if (input == null || input.Length == 0)
            {
                throw new ArgumentException("The license key is empty or unreadable.");
            }
            // Null or empty input has already thrown. Whitespace anywhere is removed and letters
            // are uppercased before matching, so spaced or lower-case input reads the same as the
            // canonical form.
            input = WhiteSpacePattern.Replace(input, string.Empty);
            input = input.ToUpper();
            var m = LicenseKeyPattern.Match(input);
            if (!m.Success)
            {
                throw new ArgumentException("Input does not look like license key: " + input);
            }
            // Groups 3 to 6 join into 20 characters. The first 14 are the encoded id and the last
            // 6 are the checksum, which is not checked here.
            var idAndChecksum = m.Groups[3].Value + m.Groups[4].Value + m.Groups[5].Value + m.Groups[6].Value;
            var idEncoded = idAndChecksum.Substring(0, IdCharacterCount);
            var encodedChecksum = idAndChecksum.Substring(IdCharacterCount, 6);
            var productCode = m.Groups[1].Value;
            var typeCode = m.Groups[2].Value;

            var encodedIdData = Base29EncodedData.ValueOfEncoded(idEncoded, 8);
            var id = BytesToLong(encodedIdData.Data);
            return new LicenseKey(id, productCode, typeCode, checksumSecret, encodedChecksum);
        }

        /// <summary>
        /// Compares the recomputed checksum with the typed one by ordinal string equality. An empty
        /// stored checksum counts as valid.
        /// </summary>
        public bool GetIsValid()
        {
            if (providedChecksum.Length == 0)
            {
                return true;
            }
            var calculatedChecksum = ComputeChecksum();
            return calculatedChecksum.Equals(providedChecksum);
        }

        public string GetKeyString()
        {
            string checksum;
            if (providedChecksum.Length == 0)
            {
                checksum = ComputeChecksum();
            }
            else
            {
                checksum = providedChecksum;
            }
            // The body ends with a 4-character id group and the checksum's first character is
            // appended without a dash. So P-T-AAAAA-BBBBB-CCCC plus checksum DEEEEE gives
            // P-T-AAAAA-BBBBB-CCCCD-EEEEE, the layout ValueOf accepts.
            var result = GetPartWithoutChecksum() + GetChecksumPart(checksum);
            return result;
        }

        public string GetSha512Base64Hash()
        {
            var key = GetKeyString();
            return GetSha512Base64Hash(key);
        }

        /// <summary>
        /// Unlike GetKeyString, this ignores the typed checksum and gives the key as it should read
        /// for this id, product code and type code.
        /// </summary>
        public string GetValidKeyString()
        {
            var checksum = ComputeChecksum();
            return GetPartWithoutChecksum() + GetChecksumPart(checksum);
        }

        public string Text()
        {
            return "LicenseKey [id=" + id +
                   ", productCode=" + productCode +
                   ", typeCode=" + typeCode +
                   "]";
        }

        /// <summary>
        /// Reads the bytes as big-endian. On little-endian machines the caller's array is reversed
        /// in place, and fewer than 8 bytes makes ToInt64 throw.
        /// </summary>
        private static long BytesToLong(byte[] bytes)
        {
            if (BitConverter.IsLittleEndian)
                Array.Reverse(bytes);

            var value = BitConverter.ToInt64(bytes, 0);
            return value;
        }

        private static byte[] LongToBytes(long value)
        {
            var bytes = BitConverter.GetBytes(value);
            if (BitConverter.IsLittleEndian)
                Array.Reverse(bytes);
            return bytes;
        }

        private string ComputeChecksum()
        {
            // Hashes the secret, a dash and the rebuilt key body, so any change to the product
            // code, type code or id changes the checksum.
            var plainKey = checksumSecret + "-" + GetPartWithoutChecksum();
            var hash = HashStringToBytes(plainKey, 4);
            var remainingBits = 5;
            if (remainingBits != 0)
            {
                // Keeps the low 5 bits of the first byte, leaving 5 + 3 × 8 = 29 bits, which
                // matches ChecksumBits.
                hash[0] &= 31;
            }
            var encodedChecksumData = Base29EncodedData.ValueOf(hash);
            var encodedChecksum = encodedChecksumData.Encoded;
            if (remainingBits != 0)
            {
                // The leading encoded character is dropped. GetChecksumPart then needs at least 6
                // characters to remain.
                encodedChecksum = encodedChecksum.Substring(1);
            }
            return encodedChecksum;
        }

        private string GetChecksumPart(string checksum)
        {
            return checksum.Substring(0, 1) + "-" + checksum.Substring(1, 5);
        }

        private string GetPartWithoutChecksum()
        {
            // LongToBytes gives the 8 big-endian bytes that BytesToLong expects, so a parsed id
            // encodes back. The substrings below need at least 14 encoded characters.
            var encodedIdData = Base29EncodedData.ValueOf(LongToBytes(Id));
            var idEncoded = encodedIdData.Encoded;
            var result = ProductCode + "-" + TypeCode + "-" + idEncoded.Substring(0, 5) + "-" +
                         idEncoded.Substring(5, 5) + "-" + idEncoded.Substring(10, 4);
            return result;
        }

        private const string PrefixPartRegex = @"[A-Z0-9]{1,5}";
        private const string DataPartRegex = @"[2345679ACDEFHJKLMNPQRSTUVWXYZ]{5}";

        /// <summary>
        /// Two alphanumeric prefixes of 1 to 5 characters, then four 5-character groups drawn from
        /// the restricted alphabet, joined by single dashes with nothing before or after.
        /// </summary>
        private static readonly Regex LicenseKeyPattern = new Regex(
            "^([A-Z0-9]{1,5})-([A-Z0-9]{1,5})-([2345679ACDEFHJKLMNPQRSTUVWXYZ]{5})-([2345679ACDEFHJKLMNPQRSTUVWXYZ]{5})-([2345679ACDEFHJKLMNPQRSTUVWXYZ]{5})-([2345679ACDEFHJKLMNPQRSTUVWXYZ]{5})$");

        private static readonly Regex WhiteSpacePattern = new Regex("\\s+");
    }
}
