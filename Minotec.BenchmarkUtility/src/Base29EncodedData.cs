using System;
using System.Collections.Generic;
using System.Linq;
using Contract = System.Diagnostics.Contracts.Contract;
using System.Numerics;

namespace Minotec.BenchmarkUtility
{
    /// <summary>
    ///     Provides conversion from binary to string and back.
    ///     The encoder trades shorter encoded length for greater encoding time.
    /// </summary>
    /// <seealso cref="ValueOf" />
    /// <seealso cref="ValueOfEncoded" />
    public sealed class Base29EncodedData
    {
        /// <summary>
        ///     The encoding alphabet.
        /// </summary>
        public const string Alphabet = "2345679ACDEFHJKLMNPQRSTUVWXYZ";

        /// <summary>
        ///     The size of the alphabet.
        /// </summary>
        public static readonly int AlphabetSize = Alphabet.Length;

        /// <summary>
        /// Cached so the per-digit division and multiplication loops do not rebuild it on every
        /// step.
        /// </summary>
        private static readonly BigInteger BigIntegerAlphabetSize = new BigInteger(AlphabetSize);

        /// <summary>
        /// log2(29), about 4.858 bits carried by one alphabet character; the two length formulas
        /// depend on this ratio.
        /// </summary>
        private static readonly double BitsPerAlphabet = Math.Log(AlphabetSize)/Math.Log(2);

        private static readonly int ByteBits = 8;
        private readonly byte[] data;

        private readonly string encoded;

        private Base29EncodedData(byte[] data, string encoded)
        {
            this.data = data;
            this.encoded = encoded;
        }

        /// <summary>
        ///     The number of bytes of the unencoded date.
        /// </summary>
        public int ByteCount
        {
            get { return data.Length; }
        }

        /// <summary>
        ///     The unencoded data.
        /// </summary>
        /// <returns>New array.</returns>
        public byte[] Data
        {
            get { return (byte[]) data.Clone(); }
        }

        /// <summary>
        ///     The encoded data.
        /// </summary>
        public string Encoded
        {
            get { return encoded; }
        }

        /// <summary>
        ///     The number of characters in the encoded data.
        /// </summary>
        public int EncodedByteCount
        {
            get { return encoded.Length; }
        }

        /// <summary>
        ///     Initializes a new instance from the given unencoded data.
        /// </summary>
        /// <param name="data">The unencoded data.</param>
        /// <returns>The new <c>Base29EncodedData</c> instance.</returns>
        public static Base29EncodedData ValueOf(byte[] data)
        {
            var encoded = Encode(data);
            return new Base29EncodedData(data, encoded);
        }

        /// <summary>
        ///     Initializes a new instance from the given  encoded data.
        /// </summary>
        /// <param name="encoded">The encoded data.</param>
        /// <param name="expectedBytes">
        ///     The number of bytes expected after decoding. Ambiguous cases are resolved to this size. If 0, expects
        ///     any size.
        /// </param>
        /// <returns>New instance.</returns>
        /// <exception cref="ArgumentException">
        ///     If encoded contains characters not in <see cref="Alphabet" />, or <paramref name="expectedBytes" /> is
        ///     not possible with the given length of the message.
        /// </exception>
        public static Base29EncodedData ValueOfEncoded(string encoded, int expectedBytes)
        {
            var data = Decode(encoded, expectedBytes);
            return new Base29EncodedData(data, encoded);
        }

        /// <summary>
        /// Turns a non-negative value into exactly size big-endian bytes, left-padded with zeros.
        /// Throws if the value needs more than size bytes.
        /// </summary>
        private static byte[] BigIntegerToBytes(BigInteger input, int size)
        {
            // ToByteArray is little-endian and may append a zero sign byte when the top bit of the
            // highest byte is set. That gives size + 1 bytes with a leading zero once reversed,
            // which the first branch drops.
            var inArray = input.ToByteArray();
            Array.Reverse(inArray);
            var result = new byte[size];
            if (inArray.Length - 1 == size && inArray[0] == 0)
            {
                Array.Copy(inArray, 1, result, 0, size);
            }
            else
            {
                if (inArray.Length > size)
                    throw new ArgumentException("Parameter input wont fit in size bytes");
                Array.Copy(inArray, 0, result, size - inArray.Length, inArray.Length);
            }

            return result;
        }

        /// <summary>
        /// Reads data as a big-endian unsigned number. The extra zero byte stays on top after
        /// reversing, so the value is never read as negative. Empty input gives zero.
        /// </summary>
        private static BigInteger BytesToBigInteger(byte[] data)
        {
            var converted = new byte[data.Length + 1];
            data.CopyTo(converted, 1);
            Array.Reverse(converted);
            return new BigInteger(converted);
        }

        /// <summary>
        /// Largest byte count the given number of characters can hold, rounded up. 27 chars * 4.858
        /// = 131.2 bits, which gives ceil(16.4) = 17 bytes, even though 16 bytes also encode to 27
        /// chars. This is why callers pass expectedBytes.
        /// </summary>
        private static int ComputeDecodedByteCount(int byteCount)
        {
            double numberOfBits = byteCount*BitsPerAlphabet;
            double doubleResult = Math.Ceiling(numberOfBits/ByteBits);
            return (int) doubleResult;
        }

        /// <summary>
        /// Characters needed for byteCount bytes. 16 bytes = 128 bits, and 128 / 4.858 = 26.35
        /// rounds up to 27 chars. Zero bytes give an empty string.
        /// </summary>
        private static int ComputeEncodedByteCount(int byteCount)
        {
            double numberOfBits = byteCount*ByteBits;
            double doubleResult = Math.Ceiling(numberOfBits/BitsPerAlphabet);
            return (int) doubleResult;
        }

        private static byte[] Decode(string encoded, int expectedBytes)
        {
            int maxBytes = ComputeDecodedByteCount(encoded.Length);
            int effectiveBytes;
            // A positive expectedBytes picks the size within the ambiguous range. Zero or negative
            // falls back to the maximum, so the result may carry an extra leading zero byte.
            if (expectedBytes > 0)
            {
                if (maxBytes < expectedBytes)
                {
                    throw new ArgumentException("Message of given length can't produce expected number of bytes");
                }
                effectiveBytes = expectedBytes;
            }
            else
            {
                effectiveBytes = maxBytes;
            }
            BigInteger result = 0;
            var magnitude = (BigInteger) 1;

            // Reads digits from the least significant (rightmost) end. The match is
            // case-sensitive, so lowercase letters are rejected.
            for (int i = encoded.Length - 1; i >= 0; i--)
            {
                int c = Base29EncodedData.Alphabet.IndexOf(encoded[i]);
                if (c == -1)
                {
                    throw new ArgumentException("Not in alphabet");
                }
                result += magnitude*c;
                magnitude *= BigIntegerAlphabetSize;
            }
            // Throws if the value is too large for effectiveBytes, for example when a shorter
            // expectedBytes is given than the digits require.
            return BigIntegerToBytes(result, effectiveBytes);
        }

        private static string Encode(byte[] data)
        {
            var input = BytesToBigInteger(data);
            // The output length depends only on the input length. Leading zero bytes therefore
            // come back as leading '2' characters (digit 0), and the decoder can recover the
            // original size.
            int encodedLength = ComputeEncodedByteCount(data.Length);
            var output = new char[encodedLength];
            for (int i = encodedLength - 1; i >= 0; i--)
            {
                BigInteger remainder;
                // The remainder is always 0 to 28, so casting it to byte for the alphabet index
                // cannot truncate.
                var quotient = BigInteger.DivRem(input, BigIntegerAlphabetSize, out remainder);
                input = quotient;
                output[i] = Alphabet[(byte) remainder];
            }
            var result = new string(output);
            return result;
        }
    }
}
