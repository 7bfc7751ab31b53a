// Stand-in for java.io's byte streams (InputStream, OutputStream, the Filter/Buffered/ByteArray/File streams),
// with Java's contracts: read() gives 0..255 or -1 at the end, and closing a closed stream does nothing.
using System;

namespace java.io
{
    /// <summary>
    /// Unlike Java's Closeable, this one does not extend AutoCloseable.
    /// </summary>
    public interface Closeable
    {
        void close();
    }

    /// <summary>
    /// Empty here, while Java's DataInput declares readFully, readInt, readUTF and the other typed
    /// reads.
    /// </summary>
    public interface DataInput
    {
    }

    /// <summary>
    /// Empty here, while Java's DataOutput declares writeInt, writeUTF and the other typed writes.
    /// </summary>
    public interface DataOutput
    {
    }

    /// <summary>
    /// This class has no markSupported, mark or reset, all of which Java's InputStream declares,
    /// with markSupported giving false there.
    /// </summary>
    public abstract class InputStream : java.lang.Object, Closeable
    {
        public abstract int read();

        public virtual int read(byte[] b)
        {
            return read(b, 0, b.Length);
        }

        public virtual int read(byte[] b, int off, int len)
        {
            Checks.range(b, off, len);
            if (len == 0)
                return 0;
            int c = read();
            if (c == -1)
                return -1;
            b[off] = (byte)c;
            int i = 1;
            for (; i < len; i++)
            {
                c = read();
                if (c == -1)
                    break;
                b[off + i] = (byte)c;
            }
            return i;
        }

        public virtual long skip(long n)
        {
            long remaining = n;
            var buffer = new byte[(int)System.Math.Min(2048, System.Math.Max(n, 1))];
            while (remaining > 0)
            {
                int r = read(buffer, 0, (int)System.Math.Min(buffer.Length, remaining));
                if (r < 0)
                    break;
                remaining -= r;
            }
            return n - remaining;
        }

        public virtual int available()
        {
            return 0;
        }

        public virtual void close()
        {
        }
    }

    public abstract class OutputStream : java.lang.Object, Closeable
    {
        public abstract void write(int b);

        public virtual void write(byte[] b)
        {
            write(b, 0, b.Length);
        }

        public virtual void write(byte[] b, int off, int len)
        {
            Checks.range(b, off, len);
            for (int i = 0; i < len; i++)
                write(b[off + i]);
        }

        public virtual void flush()
        {
        }

        public virtual void close()
        {
        }
    }

    public class FilterInputStream : InputStream
    {
        protected internal volatile InputStream @in;

        protected internal FilterInputStream(InputStream @in)
        {
            this.@in = @in;
        }

        public override int read()
        {
            return @in.read();
        }

        public override int read(byte[] b, int off, int len)
        {
            return @in.read(b, off, len);
        }

        public override long skip(long n)
        {
            return @in.skip(n);
        }

        public override int available()
        {
            return @in.available();
        }

        public override void close()
        {
            @in.close();
        }
    }

    public class FilterOutputStream : OutputStream
    {
        protected internal OutputStream @out;

        public FilterOutputStream(OutputStream @out)
        {
            this.@out = @out;
        }

        public override void write(int b)
        {
            @out.write(b);
        }

        public override void flush()
        {
            @out.flush();
        }

        /// <summary>Flushes, then closes the stream underneath (again on a second call, as Java does).</summary>
        public override void close()
        {
            try
            {
                flush();
            }
            finally
            {
                @out.close();
            }
        }
    }

    public class BufferedInputStream : FilterInputStream
    {
        private readonly byte[] buf;

        private int count;

        private int pos;

        private bool closed;

        public BufferedInputStream(InputStream @in)
            : this(@in, 8192)
        {
        }

        public BufferedInputStream(InputStream @in, int size)
            : base(@in)
        {
            if (size <= 0)
                throw new java.lang.IllegalArgumentException("Buffer size <= 0");
            buf = new byte[size];
        }

        private bool fill()
        {
            if (closed)
                throw new IOException("Stream closed");
            int n = @in.read(buf, 0, buf.Length);
            count = n < 0 ? 0 : n;
            pos = 0;
            return n > 0;
        }

        public override int read()
        {
            if (pos >= count && !fill())
                return -1;
            return buf[pos++] & 0xff;
        }

        /// <summary>
        /// This gives at most the bytes of one buffer fill, whereas Java's BufferedInputStream
        /// keeps reading from the underlying stream until it has len bytes, reaches the end, or
        /// sees available() give zero.
        /// </summary>
        public override int read(byte[] b, int off, int len)
        {
            Checks.range(b, off, len);
            if (len == 0)
                return 0;
            if (pos >= count && !fill())
                return -1;
            int n = System.Math.Min(len, count - pos);
            Array.Copy(buf, pos, b, off, n);
            pos += n;
            return n;
        }

        public override long skip(long n)
        {
            if (n <= 0)
                return 0;
            long buffered = count - pos;
            if (buffered > 0)
            {
                long skipped = System.Math.Min(buffered, n);
                pos += (int)skipped;
                return skipped;
            }
            return @in.skip(n);
        }

        public override int available()
        {
            return (count - pos) + @in.available();
        }

        /// <summary>
        /// After close, read, read(byte[], int, int), skip and available still hand out bytes left
        /// in the buffer; in Java each of these throws IOException once the stream is closed.
        /// </summary>
        public override void close()
        {
            if (closed)
                return;
            closed = true;
            @in.close();
        }
    }

    public class BufferedOutputStream : FilterOutputStream
    {
        private readonly byte[] buf;

        private int count;

        public BufferedOutputStream(OutputStream @out)
            : this(@out, 8192)
        {
        }

        public BufferedOutputStream(OutputStream @out, int size)
            : base(@out)
        {
            if (size <= 0)
                throw new java.lang.IllegalArgumentException("Buffer size <= 0");
            buf = new byte[size];
        }

        private void flushBuffer()
        {
            if (count > 0)
            {
                @out.write(buf, 0, count);
                count = 0;
            }
        }

        public override void write(int b)
        {
            if (count >= buf.Length)
                flushBuffer();
            buf[count++] = (byte)b;
        }

        public override void write(byte[] b, int off, int len)
        {
            Checks.range(b, off, len);
            if (len >= buf.Length)
            {
                flushBuffer();
                @out.write(b, off, len);
                return;
            }
            if (len > buf.Length - count)
                flushBuffer();
            Array.Copy(b, off, buf, count, len);
            count += len;
        }

        public override void flush()
        {
            flushBuffer();
            @out.flush();
        }
    }

    public class ByteArrayInputStream : InputStream
    {
        private readonly byte[] buf;

        private readonly int count;

        private int pos;

        public ByteArrayInputStream(byte[] buf)
            : this(buf, 0, buf.Length)
        {
        }

        public ByteArrayInputStream(byte[] buf, int offset, int length)
        {
            this.buf = buf;
            pos = offset;
            count = System.Math.Min(offset + length, buf.Length);
        }

        public override int read()
        {
            return pos < count ? buf[pos++] & 0xff : -1;
        }

        public override int read(byte[] b, int off, int len)
        {
            Checks.range(b, off, len);
            if (pos >= count)
                return -1;
            int n = System.Math.Min(len, count - pos);
            if (n <= 0)
                return 0;
            Array.Copy(buf, pos, b, off, n);
            pos += n;
            return n;
        }

        public override long skip(long n)
        {
            long k = System.Math.Max(0, System.Math.Min(count - pos, n));
            pos += (int)k;
            return k;
        }

        public override int available()
        {
            return count - pos;
        }
    }

    public class ByteArrayOutputStream : OutputStream
    {
        private readonly System.IO.MemoryStream buf;

        public ByteArrayOutputStream()
            : this(32)
        {
        }

        public ByteArrayOutputStream(int size)
        {
            if (size < 0)
                throw new java.lang.IllegalArgumentException("Negative initial size: " + size);
            buf = new System.IO.MemoryStream(size);
        }

        public override void write(int b)
        {
            buf.WriteByte((byte)b);
        }

        public override void write(byte[] b, int off, int len)
        {
            Checks.range(b, off, len);
            buf.Write(b, off, len);
        }

        public virtual byte[] toByteArray()
        {
            return buf.ToArray();
        }

        /// <summary>
        /// This decodes the bytes as UTF-8, whereas Java's toString() uses the platform's default
        /// charset.
        /// </summary>
        public override string toString()
        {
            return System.Text.Encoding.UTF8.GetString(buf.ToArray());
        }
    }

    public class FileInputStream : InputStream
    {
        private readonly NativeInputStream stream;

        public FileInputStream(File file)
        {
            stream = new NativeInputStream(NativeFiles.open(file.getPath(), System.IO.FileMode.Open, System.IO.FileAccess.Read, false));
        }

        public FileInputStream(string name)
            : this(new File(name))
        {
        }

        /// <summary>A channel on the same open file; closing either closes the file.</summary>
        public virtual java.nio.channels.FileChannel getChannel()
        {
            // This makes a new channel on each call, whereas Java's getChannel returns the same
            // channel object every time.
            return new java.nio.channels.FileChannel((System.IO.FileStream)stream.Native, this);
        }

        public override int read()
        {
            return stream.read();
        }

        public override int read(byte[] b, int off, int len)
        {
            return stream.read(b, off, len);
        }

        /// <summary>
        /// A negative n gives 0 here, and a file skip stops at the end of the file; Java's
        /// FileInputStream.skip tries to skip backwards for a negative n and may skip past the end.
        /// </summary>
        public override long skip(long n)
        {
            return stream.skip(n);
        }

        public override int available()
        {
            return stream.available();
        }

        public override void close()
        {
            stream.close();
        }
    }

    /// <summary>A Java input stream over a .NET stream, turning .NET I/O failures into java.io.IOException.</summary>
    internal sealed class NativeInputStream : InputStream
    {
        private readonly System.IO.Stream stream;

        private bool closed;

        internal NativeInputStream(System.IO.Stream stream)
        {
            this.stream = stream;
        }

        internal System.IO.Stream Native => stream;

        private void ensureOpen()
        {
            if (closed)
                throw new IOException("Stream Closed");
        }

        public override int read()
        {
            ensureOpen();
            try
            {
                return stream.ReadByte();
            }
            catch (System.IO.IOException e)
            {
                throw new IOException(e.Message, e);
            }
        }

        public override int read(byte[] b, int off, int len)
        {
            Checks.range(b, off, len);
            ensureOpen();
            if (len == 0)
                return 0;
            try
            {
                int n = stream.Read(b, off, len);
                return n == 0 ? -1 : n;
            }
            catch (System.IO.IOException e)
            {
                throw new IOException(e.Message, e);
            }
        }

        public override long skip(long n)
        {
            ensureOpen();
            if (n <= 0)
                return 0;
            if (stream.CanSeek)
            {
                long k = System.Math.Min(n, System.Math.Max(0, stream.Length - stream.Position));
                stream.Position += k;
                return k;
            }
            return base.skip(n);
        }

        public override int available()
        {
            ensureOpen();
            return stream.CanSeek ? (int)System.Math.Min(int.MaxValue, stream.Length - stream.Position) : 0;
        }

        public override void close()
        {
            if (closed)
                return;
            closed = true;
            stream.Dispose();
        }
    }

    /// <summary>A Java output stream over a .NET stream, turning .NET I/O failures into java.io.IOException.</summary>
    internal sealed class NativeOutputStream : OutputStream
    {
        private readonly System.IO.Stream stream;

        private bool closed;

        internal NativeOutputStream(System.IO.Stream stream)
        {
            this.stream = stream;
        }

        internal System.IO.Stream Native => stream;

        public override void write(int b)
        {
            write(new[] { (byte)b }, 0, 1);
        }

        public override void write(byte[] b, int off, int len)
        {
            Checks.range(b, off, len);
            if (closed)
                throw new IOException("Stream Closed");
            try
            {
                stream.Write(b, off, len);
            }
            catch (System.IO.IOException e)
            {
                throw new IOException(e.Message, e);
            }
        }

        public override void flush()
        {
            if (closed)
                return;
            try
            {
                stream.Flush();
            }
            catch (System.IO.IOException e)
            {
                throw new IOException(e.Message, e);
            }
        }

        public override void close()
        {
            if (closed)
                return;
            closed = true;
            try
            {
                stream.Dispose();
            }
            catch (System.IO.IOException e)
            {
                throw new IOException(e.Message, e);
            }
        }
    }

    internal static class NativeFiles
    {
        /// <summary>Opens a file, reporting a missing one as Java does (NoSuchFileException or FileNotFoundException).</summary>
        internal static System.IO.FileStream open(string path, System.IO.FileMode mode, System.IO.FileAccess access, bool nio)
        {
            try
            {
                return new System.IO.FileStream(path, mode, access, System.IO.FileShare.ReadWrite | System.IO.FileShare.Delete);
            }
            catch (System.Exception e) when (e is System.IO.FileNotFoundException || e is System.IO.DirectoryNotFoundException)
            {
                if (nio)
                    throw new java.nio.file.NoSuchFileException(path);
                throw new FileNotFoundException(path + " (No such file or directory)");
            }
            catch (System.UnauthorizedAccessException e)
            {
                if (nio)
                    throw new java.nio.file.AccessDeniedException(path);
                throw new FileNotFoundException(path + " (" + e.Message + ")");
            }
            catch (System.IO.IOException e)
            {
                if (nio && mode == System.IO.FileMode.CreateNew && System.IO.File.Exists(path))
                    throw new java.nio.file.FileAlreadyExistsException(path);
                throw new IOException(e.Message, e);
            }
            catch (System.ArgumentException e)
            {
                throw new IOException(e.Message, e);
            }
        }
    }

    internal static class Checks
    {
        internal static void range(byte[] b, int off, int len)
        {
            if (b == null)
                throw new java.lang.NullPointerException();
            if (off < 0 || len < 0 || len > b.Length - off)
                throw new java.lang.IndexOutOfBoundsException();
        }
    }

    public class IOException : java.lang.Exception
    {
        public IOException() { }
        public IOException(string message) : base(message) { }
        public IOException(string message, System.Exception cause) : base(message, cause) { }
    }

    public class FileNotFoundException : IOException
    {
        public FileNotFoundException(string message) : base(message) { }
    }

    public class EOFException : IOException
    {
        public EOFException() { }
        public EOFException(string message) : base(message) { }
    }
}
