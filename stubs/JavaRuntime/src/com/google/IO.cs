// Stand-in for Guava's com.google.common.io (the members the converted code calls): stream copying, counting
// streams, little-endian data streams and Base64.
using java.io;
using java.lang;

namespace com.google.common.io
{
    public static class ByteStreams
    {
        public static long copy(InputStream from, OutputStream to)
        {
            var buffer = new byte[8192];
            long total = 0;
            while (true)
            {
                int r = from.read(buffer);
                if (r == -1)
                    break;
                to.write(buffer, 0, r);
                total += r;
            }
            return total;
        }

        /// <summary>Reads until len bytes are read or the stream ends; returns the count read.</summary>
        public static int read(InputStream @in, byte[] b, int off, int len)
        {
            if (len < 0)
                throw new IndexOutOfBoundsException("len is negative");
            int total = 0;
            while (total < len)
            {
                int result = @in.read(b, off + total, len - total);
                if (result == -1)
                    break;
                total += result;
            }
            return total;
        }

        public static byte[] toByteArray(InputStream @in)
        {
            var @out = new ByteArrayOutputStream();
            copy(@in, @out);
            return @out.toByteArray();
        }

        /// <summary>Fills b from the stream; an EOFException when the stream ends first.</summary>
        public static void readFully(InputStream @in, byte[] b)
        {
            readFully(@in, b, 0, b.Length);
        }

        public static void readFully(InputStream @in, byte[] b, int off, int len)
        {
            int n = read(@in, b, off, len);
            if (n != len)
                throw new java.io.EOFException("reached end of stream after reading " + n + " bytes; " + len + " bytes expected");
        }

        public static void skipFully(InputStream @in, long n)
        {
            long toSkip = n;
            while (toSkip > 0)
            {
                long skipped = @in.skip(toSkip);
                if (skipped == 0)
                {
                    if (@in.read() == -1)
                        throw new EOFException("reached end of stream after skipping " + (n - toSkip) + " bytes; " + n + " bytes expected");
                    skipped = 1;
                }
                toSkip -= skipped;
            }
        }

        /// <summary>A view of the stream that ends after limit bytes.</summary>
        public static InputStream limit(InputStream @in, long limit)
        {
            if (limit < 0)
                throw new IllegalArgumentException("limit must be non-negative");
            return new LimitedInputStream(@in, limit);
        }

        private sealed class LimitedInputStream : FilterInputStream
        {
            private long left;

            internal LimitedInputStream(InputStream @in, long limit)
                : base(@in)
            {
                left = limit;
            }

            public override int available()
            {
                return (int)System.Math.Min(@in.available(), left);
            }

            public override int read()
            {
                if (left == 0)
                    return -1;
                int result = @in.read();
                if (result != -1)
                    left--;
                return result;
            }

            public override int read(byte[] b, int off, int len)
            {
                if (left == 0)
                    return -1;
                len = (int)System.Math.Min(len, left);
                int result = @in.read(b, off, len);
                if (result != -1)
                    left -= result;
                return result;
            }

            public override long skip(long n)
            {
                n = System.Math.Min(n, left);
                long skipped = @in.skip(n);
                left -= skipped;
                return skipped;
            }
        }
    }

    public sealed class CountingInputStream : FilterInputStream
    {
        private long count;

        public CountingInputStream(InputStream @in)
            : base(@in)
        {
        }

        public long getCount()
        {
            return count;
        }

        public override int read()
        {
            int result = @in.read();
            if (result != -1)
                count++;
            return result;
        }

        public override int read(byte[] b, int off, int len)
        {
            int result = @in.read(b, off, len);
            if (result != -1)
                count += result;
            return result;
        }

        public override long skip(long n)
        {
            long result = @in.skip(n);
            count += result;
            return result;
        }
    }

    public sealed class CountingOutputStream : FilterOutputStream
    {
        private long count;

        public CountingOutputStream(OutputStream @out)
            : base(@out)
        {
        }

        public long getCount()
        {
            return count;
        }

        public override void write(byte[] b, int off, int len)
        {
            @out.write(b, off, len);
            count += len;
        }

        public override void write(int b)
        {
            @out.write(b);
            count++;
        }

        public override void close()
        {
            @out.close();
        }
    }

    public sealed class LittleEndianDataInputStream : FilterInputStream, DataInput
    {
        public LittleEndianDataInputStream(InputStream @in)
            : base(@in)
        {
        }

        private int readAndCheckByte()
        {
            int b = @in.read();
            if (b == -1)
                throw new EOFException();
            return b;
        }

        public int readInt()
        {
            int b1 = readAndCheckByte();
            int b2 = readAndCheckByte();
            int b3 = readAndCheckByte();
            int b4 = readAndCheckByte();
            return b1 | (b2 << 8) | (b3 << 16) | (b4 << 24);
        }
    }

    public sealed class LittleEndianDataOutputStream : FilterOutputStream, DataOutput
    {
        public LittleEndianDataOutputStream(OutputStream @out)
            : base(@out)
        {
        }

        public override void write(byte[] b, int off, int len)
        {
            @out.write(b, off, len);
        }

        public void writeInt(int v)
        {
            @out.write(0xFF & v);
            @out.write(0xFF & (v >> 8));
            @out.write(0xFF & (v >> 16));
            @out.write(0xFF & (v >> 24));
        }

        public override void close()
        {
            @out.close();
        }
    }

    public abstract class BaseEncoding : java.lang.Object
    {
        private static readonly BaseEncoding Base64 = new Base64Encoding();

        public static BaseEncoding base64()
        {
            return Base64;
        }

        public abstract string encode(byte[] bytes);

        /// <summary>
        /// In this stub, decode throws UnsupportedOperationException for every encoding that does
        /// not override it, which includes the one returned by base64(). Guava's base64() decodes
        /// Base64 text into bytes.
        /// </summary>
        public virtual byte[] decode(CharSequence chars)
        {
            throw new java.lang.UnsupportedOperationException();
        }

        public virtual BaseEncoding lowerCase()
        {
            return this;
        }

        private static readonly BaseEncoding Base16Upper = new Base16Encoding(true);

        private static readonly BaseEncoding Base16Lower = new Base16Encoding(false);

        /// <summary>Hex, upper case (lowerCase() gives the lower-case form); decoding accepts only the encoding's own case.</summary>
        public static BaseEncoding base16()
        {
            return Base16Upper;
        }

        private sealed class Base16Encoding : BaseEncoding
        {
            private readonly bool upper;

            internal Base16Encoding(bool upper)
            {
                this.upper = upper;
            }

            public override string encode(byte[] bytes)
            {
                var sb = new System.Text.StringBuilder(bytes.Length * 2);
                foreach (byte b in bytes)
                    sb.Append(b.ToString(upper ? "X2" : "x2"));
                return sb.ToString();
            }

            public override BaseEncoding lowerCase()
            {
                return Base16Lower;
            }

            public override byte[] decode(CharSequence chars)
            {
                string s = chars.toString();
                if (s.Length % 2 != 0)
                    throw new java.lang.IllegalArgumentException(new DecodingException("Invalid input length " + s.Length));
                var result = new byte[s.Length / 2];
                for (int i = 0; i < result.Length; i++)
                    result[i] = (byte)(digit(s[2 * i]) << 4 | digit(s[2 * i + 1]));
                return result;
            }

            private int digit(char c)
            {
                if (c >= '0' && c <= '9')
                    return c - '0';
                if (upper && c >= 'A' && c <= 'F')
                    return c - 'A' + 10;
                if (!upper && c >= 'a' && c <= 'f')
                    return c - 'a' + 10;
                throw new java.lang.IllegalArgumentException(new DecodingException("Unrecognized character: " + c));
            }
        }

        public class DecodingException : java.io.IOException
        {
            public DecodingException(string message) : base(message) { }
        }

        /// <summary>Upper-case hex of at most the given number of bytes, "..." marking a cut.</summary>
        internal static string base16Truncated(byte[] bytes, int max)
        {
            var sb = new System.Text.StringBuilder();
            for (int i = 0; i < bytes.Length && i < max; i++)
                sb.Append(bytes[i].ToString("X2"));
            if (bytes.Length > max)
                sb.Append("...");
            return sb.ToString();
        }

        private sealed class Base64Encoding : BaseEncoding
        {
            public override string encode(byte[] bytes)
            {
                return System.Convert.ToBase64String(bytes);
            }
        }
    }
}
