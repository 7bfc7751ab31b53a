// Stand-in for java.util.zip's Deflater and InflaterInputStream: zlib streams (2-byte header, deflate data,
// Adler-32 trailer) made with System.IO.Compression's raw deflate.
using System;
using System.IO;
using System.IO.Compression;

namespace java.util.zip
{
    public class Deflater : java.lang.Object
    {
        public const int DEFAULT_COMPRESSION = -1;

        private readonly int level;

        private readonly bool nowrap;

        private readonly MemoryStream input = new MemoryStream();

        private byte[] output;

        private int outputPos;

        private bool finishCalled;

        private bool ended;

        public Deflater(int level, bool nowrap)
        {
            if ((level < 0 || level > 9) && level != DEFAULT_COMPRESSION)
                throw new java.lang.IllegalArgumentException("invalid compression level");
            this.level = level;
            this.nowrap = nowrap;
        }

        public virtual void setInput(byte[] b)
        {
            ensureOpen();
            if (output != null)
                throw new java.lang.IllegalStateException("input after the output was made");
            input.Write(b, 0, b.Length);
        }

        public virtual void finish()
        {
            finishCalled = true;
        }

        public virtual bool finished()
        {
            return output != null && outputPos >= output.Length;
        }

        /// <summary>Fills the buffer with compressed data once finish() was called; returns the bytes written.</summary>
        public virtual int deflate(byte[] b)
        {
            ensureOpen();
            if (!finishCalled)
                return 0;
            if (output == null)
                output = compress();
            int n = System.Math.Min(b.Length, output.Length - outputPos);
            Array.Copy(output, outputPos, b, 0, n);
            outputPos += n;
            return n;
        }

        public virtual void end()
        {
            ended = true;
        }

        private void ensureOpen()
        {
            if (ended)
                throw new java.lang.NullPointerException("Deflater has been closed");
        }

        private byte[] compress()
        {
            byte[] data = input.ToArray();
            var result = new MemoryStream();
            if (!nowrap)
            {
                result.WriteByte(0x78);
                result.WriteByte(level == 0 || level == 1 ? (byte)0x01 : (level >= 7 ? (byte)0xDA : (byte)0x9C));
            }
            CompressionLevel compression = level == 0 ? CompressionLevel.NoCompression : (level >= 1 && level <= 3 ? CompressionLevel.Fastest : CompressionLevel.Optimal);
            using (var deflate = new DeflateStream(result, compression, true))
                deflate.Write(data, 0, data.Length);
            if (!nowrap)
            {
                uint adler = Adler32.compute(data);
                result.WriteByte((byte)(adler >> 24));
                result.WriteByte((byte)(adler >> 16));
                result.WriteByte((byte)(adler >> 8));
                result.WriteByte((byte)adler);
            }
            return result.ToArray();
        }
    }

    /// <summary>Reads the zlib stream underneath and gives its uncompressed bytes.</summary>
    public class InflaterInputStream : java.io.FilterInputStream
    {
        private byte[] data;

        private int pos;

        private bool closed;

        public InflaterInputStream(java.io.InputStream @in)
            : base(@in)
        {
        }

        private void inflate()
        {
            if (closed)
                throw new java.io.IOException("Stream closed");
            if (data != null)
                return;
            byte[] compressed = com.google.common.io.ByteStreams.toByteArray(@in);
            if (compressed.Length < 6 || (compressed[0] & 0x0F) != 8 || ((compressed[0] << 8) | compressed[1]) % 31 != 0)
                throw new ZipException("incorrect header check");
            if ((compressed[1] & 0x20) != 0)
                throw new ZipException("need dictionary");
            var result = new MemoryStream();
            try
            {
                using (var deflate = new DeflateStream(new MemoryStream(compressed, 2, compressed.Length - 6), CompressionMode.Decompress))
                    deflate.CopyTo(result);
            }
            catch (InvalidDataException e)
            {
                throw new ZipException(e.Message);
            }
            data = result.ToArray();
            int t = compressed.Length - 4;
            uint expected = (uint)((compressed[t] << 24) | (compressed[t + 1] << 16) | (compressed[t + 2] << 8) | compressed[t + 3]);
            if (Adler32.compute(data) != expected)
                throw new ZipException("incorrect data check");
        }

        public override int read()
        {
            inflate();
            return pos < data.Length ? data[pos++] & 0xff : -1;
        }

        public override int read(byte[] b, int off, int len)
        {
            inflate();
            if (len == 0)
                return 0;
            if (pos >= data.Length)
                return -1;
            int n = System.Math.Min(len, data.Length - pos);
            Array.Copy(data, pos, b, off, n);
            pos += n;
            return n;
        }

        public override long skip(long n)
        {
            inflate();
            long k = System.Math.Max(0, System.Math.Min(n, data.Length - pos));
            pos += (int)k;
            return k;
        }

        public override int available()
        {
            inflate();
            return pos < data.Length ? 1 : 0;
        }

        public override void close()
        {
            if (closed)
                return;
            closed = true;
            @in.close();
        }
    }

    public class ZipException : java.io.IOException
    {
        public ZipException(string message) : base(message) { }
    }

    internal static class Adler32
    {
        internal static uint compute(byte[] data)
        {
            uint a = 1, b = 0;
            foreach (byte d in data)
            {
                a = (a + d) % 65521;
                b = (b + a) % 65521;
            }
            return (b << 16) | a;
        }
    }
}
