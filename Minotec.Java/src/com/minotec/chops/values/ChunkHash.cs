/*
 * Holds a 32-byte chunk hash, the size of a SHA-256 digest, and compares, hashes and prints it by
 * content. It can be built from a hex string in either case, from a finished MessageDigest or from
 * a Guava HashCode. Every route checks the length, so a digest of the wrong size is rejected at
 * construction. The lower-case hex string is also its JSON form, which the JsonCreator constructor
 * reads back. The no-argument form gives all-zero bytes, which isValid reports as false.
 */
using System.Runtime.CompilerServices;
using com.fasterxml.jackson.annotation;
using com.google.common.hash;
using com.google.common.io;
using IKVM.Attributes;
using java.lang;
using java.security;
using java.util;

namespace com.minotec.chops.values
{
    public sealed class ChunkHash : Object
    {
        /// <summary>
        /// Guava base16 in lower case; decoding with it rejects upper-case letters, which is why
        /// the string constructor lowercases first.
        /// </summary>
        [Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
        private static BaseEncoding HEX_ENCODING;

        /// <summary>
        /// 32 bytes after any constructor, and never handed out directly, since getBytes returns a
        /// copy.
        /// </summary>
        [Modifiers(Modifiers.Private | Modifiers.Final)]
        private byte[] hash;

        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[]
        {
            17, 100, 98, 99, 98, 104, 98, 103,
            115, 98
        })]
        public override bool equals(object obj)
        {
            if (this == obj)
            {
                return true;
            }
            if (obj == null)
            {
                return false;
            }
            if (!(obj is ChunkHash))
            {
                return false;
            }
            ChunkHash chunkHash = (ChunkHash) obj;
            // Compares contents, not references, so two instances built from the same bytes are
            // equal.
            if (!Arrays.equals(hash, chunkHash.hash))
            {
                return false;
            }
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(62)]
        public override int hashCode()
        {
            // Content-based hash, consistent with equals.
            return Arrays.hashCode(hash);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(57)]
        [JsonValue(new object[] { (byte) 64, "Lcom/fasterxml/jackson/annotation/JsonValue;" })]
        public override string toString()
        {
            // The 32 bytes become 64 lower-case hex characters.
            return ChunkHash.HEX_ENCODING.encode(hash);
        }

        [LineNumberTable(new byte[]
        {
            30, 103, 106, 2, 230, 69
        })]
        public bool isValid()
        {
            // Returns true at the first non-zero byte, so only a hash whose 32 bytes are all zero
            // counts as invalid.
            for (int i = 0; i < 32; i++)
            {
                if (hash[i] != 0)
                {
                    return true;
                }
            }
            return false;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[]
        {
            159, 160, 104, 127, 7, 104
        })]
        [JsonCreator(new object[] { (byte) 64, "Lcom/fasterxml/jackson/annotation/JsonCreator;" })]
        public ChunkHash(string hashHex)
        {
            // Lowercasing lets upper-case hex through. Guava throws IllegalArgumentException for
            // non-hex characters or an odd length, and 64 characters yield the 32 bytes required.
            hash = ChunkHash
                .HEX_ENCODING
                .decode(hashHex.ToLower());
            ensureHashLength();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[]
        {
            159, 180, 104, 108, 104
        })]
        public ChunkHash(MessageDigest sha256)
        {
            // digest() completes the computation and resets the MessageDigest; an algorithm whose
            // output is not 32 bytes fails the length check.
            hash = sha256.digest();
            ensureHashLength();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[]
        {
            159, 175, 104, 108, 104
        })]
        public ChunkHash(HashCode hash)
        {
            // A HashCode is accepted only if it is 256 bits long.
            this.hash = hash.asBytes();
            ensureHashLength();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[]
        {
            159, 186, 107, 144
        })]
        private void ensureHashLength()
        {
            // Called by every constructor; throws IllegalArgumentException for any length other
            // than 32.
            if (hash.Length != 32)
            {
                throw new IllegalArgumentException("Wrong type of function used in MessageDigest");
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[]
        {
            159, 165, 104, 109, 104
        })]
        public ChunkHash()
        {
            hash = new byte[32];
            ensureHashLength();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(51)]
        public byte[] getBytes()
        {
            // Returns a copy, so callers cannot alter the stored hash.
            return Arrays.copyOf(hash, hash.Length);
        }

        [LineNumberTable(14)]
        static ChunkHash()
        {
            HEX_ENCODING = BaseEncoding.base16().lowerCase();
        }
    }
}
