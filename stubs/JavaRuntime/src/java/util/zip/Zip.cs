// Stand-in for java.util.zip's Deflater and InflaterInputStream: zlib streams (2-byte header, deflate data,
// Adler-32 trailer) made and read by SharpZipLib, whose Deflater and InflaterInputStream are Java's.
using ICSharpCode.SharpZipLib;

namespace java.util.zip
{
    public class Deflater : java.lang.Object
    {
        public const int DEFAULT_COMPRESSION = -1;

        private readonly ICSharpCode.SharpZipLib.Zip.Compression.Deflater deflater;

        private bool ended;

        public Deflater(int level, bool nowrap)
        {
            if ((level < 0 || level > 9) && level != DEFAULT_COMPRESSION)
                throw new java.lang.IllegalArgumentException("invalid compression level");
            deflater = new ICSharpCode.SharpZipLib.Zip.Compression.Deflater(level, nowrap);
        }

        public virtual void setInput(byte[] b)
        {
            ensureOpen();
            deflater.SetInput(b);
        }

        public virtual void finish()
        {
            deflater.Finish();
        }

        public virtual bool finished()
        {
            return deflater.IsFinished;
        }

        /// <summary>Fills the buffer with compressed data; returns the bytes written.</summary>
        public virtual int deflate(byte[] b)
        {
            ensureOpen();
            return deflater.Deflate(b);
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
    }

    /// <summary>Reads the zlib stream underneath and gives its uncompressed bytes.</summary>
    public class InflaterInputStream : java.io.FilterInputStream
    {
        private readonly ICSharpCode.SharpZipLib.Zip.Compression.Streams.InflaterInputStream inflater;

        private bool closed;

        public InflaterInputStream(java.io.InputStream @in)
            : base(@in)
        {
            inflater = new ICSharpCode.SharpZipLib.Zip.Compression.Streams.InflaterInputStream(new java.io.JavaInputStreamAdapter(@in)) { IsStreamOwner = false };
        }

        public override int read()
        {
            byte[] one = new byte[1];
            return read(one, 0, 1) <= 0 ? -1 : one[0] & 0xff;
        }

        public override int read(byte[] b, int off, int len)
        {
            if (closed)
                throw new java.io.IOException("Stream closed");
            if (len == 0)
                return 0;
            try
            {
                int n = inflater.Read(b, off, len);
                return n == 0 ? -1 : n;
            }
            catch (SharpZipBaseException e)
            {
                throw new ZipException(e.Message);
            }
        }

        public override long skip(long n)
        {
            byte[] buffer = new byte[8192];
            long skipped = 0;
            // A negative n skips nothing and returns 0, where Java's InflaterInputStream.skip
            // throws IllegalArgumentException.
            while (skipped < n)
            {
                int r = read(buffer, 0, (int)System.Math.Min(buffer.Length, n - skipped));
                if (r < 0)
                    break;
                skipped += r;
            }
            return skipped;
        }

        public override int available()
        {
            // A closed stream gives 0 here, where Java's available throws IOException.
            return closed || inflater.Available == 0 ? 0 : 1;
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
}
