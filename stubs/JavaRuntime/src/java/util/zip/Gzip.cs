// Stand-in for java.util.zip.GZIPInputStream/GZIPOutputStream on System.IO.Compression.GZipStream.
namespace java.util.zip
{
    public class GZIPInputStream : java.io.FilterInputStream
    {
        private readonly System.IO.Compression.GZipStream gzip;

        private bool closed;

        /// <summary>Reads the gzip header at once, as Java does: a stream that is not gzip fails here.</summary>
        public GZIPInputStream(java.io.InputStream @in)
            : base(@in)
        {
            var buffered = new System.IO.BufferedStream(new java.io.JavaInputStreamAdapter(@in));
            int b1 = buffered.ReadByte();
            int b2 = buffered.ReadByte();
            // An empty or one-byte input reads -1 here and fails with ZipException, where Java's
            // header read throws EOFException for input that ends early.
            if (b1 != 0x1f || b2 != 0x8b)
                throw new ZipException("Not in GZIP format");
            var header = new System.IO.MemoryStream(new byte[] { 0x1f, 0x8b });
            gzip = new System.IO.Compression.GZipStream(new ConcatStream(header, buffered), System.IO.Compression.CompressionMode.Decompress);
        }

        public override int read()
        {
            byte[] one = new byte[1];
            int n = read(one, 0, 1);
            return n <= 0 ? -1 : one[0] & 0xff;
        }

        public override int read(byte[] b, int off, int len)
        {
            if (closed)
                throw new java.io.IOException("Stream closed");
            if (len == 0)
                return 0;
            try
            {
                int n = gzip.Read(b, off, len);
                return n == 0 ? -1 : n;
            }
            catch (System.IO.InvalidDataException e)
            {
                throw new ZipException(e.Message);
            }
            catch (System.IO.IOException e)
            {
                throw new java.io.EOFException("Unexpected end of ZLIB input stream: " + e.Message);
            }
        }

        public override int available()
        {
            // Gives 1 even after the compressed data is used up, and 0 once closed, where Java
            // gives 0 at the end of the data and throws IOException on a closed stream.
            return closed ? 0 : 1;
        }

        public override void close()
        {
            if (closed)
                return;
            closed = true;
            @in.close();
        }

        private sealed class ConcatStream : System.IO.Stream
        {
            private readonly System.IO.Stream first;
            private readonly System.IO.Stream second;

            internal ConcatStream(System.IO.Stream first, System.IO.Stream second)
            {
                this.first = first;
                this.second = second;
            }

            public override bool CanRead => true;
            public override bool CanSeek => false;
            public override bool CanWrite => false;
            public override long Length => throw new System.NotSupportedException();
            public override long Position { get => throw new System.NotSupportedException(); set => throw new System.NotSupportedException(); }

            public override int Read(byte[] buffer, int offset, int count)
            {
                int n = first.Read(buffer, offset, count);
                return n > 0 ? n : second.Read(buffer, offset, count);
            }

            public override void Flush() { }
            public override long Seek(long offset, System.IO.SeekOrigin origin) { throw new System.NotSupportedException(); }
            public override void SetLength(long value) { throw new System.NotSupportedException(); }
            public override void Write(byte[] buffer, int offset, int count) { throw new System.NotSupportedException(); }
        }
    }

    public class GZIPOutputStream : java.io.FilterOutputStream
    {
        private readonly System.IO.Compression.GZipStream gzip;

        private bool closed;

        public GZIPOutputStream(java.io.OutputStream @out)
            : base(@out)
        {
            gzip = new System.IO.Compression.GZipStream(new java.io.JavaOutputStreamAdapter(@out), System.IO.Compression.CompressionLevel.Optimal, true);
        }

        public override void write(int b)
        {
            write(new[] { (byte)b }, 0, 1);
        }

        public override void write(byte[] b, int off, int len)
        {
            if (closed)
                throw new java.io.IOException("write beyond end of stream");
            gzip.Write(b, off, len);
        }

        public override void flush()
        {
            gzip.Flush();
            @out.flush();
        }

        /// <summary>Writes the rest of the compressed data and the trailer without closing the stream underneath.</summary>
        public virtual void finish()
        {
            if (closed)
                return;
            closed = true;
            gzip.Dispose();
        }

        public override void close()
        {
            finish();
            @out.close();
        }
    }
}
