// Stand-in for java.io's character streams (Reader, Writer and their string/stream/buffered forms),
// FileOutputStream, RandomAccessFile, FilenameFilter and IKVM's java.io.Serializable ghost interface.
using java.lang;

namespace java.io
{
    public abstract class Reader : java.lang.Object, Closeable
    {
        public abstract int read(char[] cbuf, int off, int len);

        public virtual int read()
        {
            var one = new char[1];
            return read(one, 0, 1) == -1 ? -1 : one[0];
        }

        public abstract void close();
    }

    public class StringReader : Reader
    {
        private readonly string text;

        private int next;

        public StringReader(string s)
        {
            text = s ?? throw new NullPointerException();
        }

        public override int read(char[] cbuf, int off, int len)
        {
            // At the end this returns -1 even when len is 0, whereas Java's StringReader returns 0
            // for a zero length.
            if (next >= text.Length)
                return -1;
            int n = System.Math.Min(len, text.Length - next);
            text.CopyTo(next, cbuf, off, n);
            next += n;
            return n;
        }

        /// <summary>
        /// Closing does nothing in this stub, so reads keep working afterwards. Java's StringReader
        /// throws an IOException on a read after close.
        /// </summary>
        public override void close()
        {
        }

        /// <summary>The text not read yet.</summary>
        internal string rest()
        {
            return text.Substring(next);
        }
    }

    /// <summary>Decodes bytes from a stream in the named charset.</summary>
    public class InputStreamReader : Reader
    {
        private readonly System.IO.StreamReader reader;

        public InputStreamReader(InputStream @in, string charsetName)
            : this(@in, charsetFor(charsetName))
        {
        }

        public InputStreamReader(InputStream @in, java.nio.charset.Charset charset)
        {
            reader = new System.IO.StreamReader(new JavaInputStreamAdapter(@in), charset.encoding(), false);
        }

        private static java.nio.charset.Charset charsetFor(string name)
        {
            try
            {
                return java.nio.charset.Charset.forName(name);
            }
            catch (System.Exception e) when (!(e is Throwable))
            {
                throw new UnsupportedEncodingException(name);
            }
        }

        public override int read(char[] cbuf, int off, int len)
        {
            try
            {
                int n = reader.Read(cbuf, off, len);
                return n == 0 && len > 0 ? -1 : n;
            }
            catch (System.IO.IOException e)
            {
                throw new IOException(e.Message, e);
            }
        }

        public override void close()
        {
            reader.Dispose();
        }
    }

    public class BufferedReader : Reader
    {
        private readonly Reader @in;

        private int pushedBack = -2;

        public BufferedReader(Reader @in)
        {
            this.@in = @in;
        }

        private int readChar()
        {
            if (pushedBack != -2)
            {
                int c = pushedBack;
                pushedBack = -2;
                return c;
            }
            return @in.read();
        }

        /// <summary>
        /// Each call gives at most one character, taken by one read on the wrapped reader. Java's
        /// BufferedReader fills up to len characters from its buffer.
        /// </summary>
        public override int read(char[] cbuf, int off, int len)
        {
            if (len == 0)
                return 0;
            int c = readChar();
            if (c == -1)
                return -1;
            cbuf[off] = (char)c;
            return 1;
        }

        /// <summary>A line without its terminator (\n, \r or \r\n), or null at the end of the stream.</summary>
        public virtual string readLine()
        {
            var sb = new System.Text.StringBuilder();
            int c = readChar();
            if (c == -1)
                return null;
            while (c != -1 && c != '\n' && c != '\r')
            {
                sb.Append((char)c);
                c = readChar();
            }
            if (c == '\r')
            {
                int d = readChar();
                if (d != '\n')
                    pushedBack = d;
            }
            return sb.ToString();
        }

        public override void close()
        {
            @in.close();
        }
    }

    public abstract class Writer : java.lang.Object, Closeable
    {
        public abstract void write(char[] cbuf, int off, int len);

        public virtual void write(string str)
        {
            write(str.ToCharArray(), 0, str.Length);
        }

        public virtual void flush()
        {
        }

        public abstract void close();
    }

    public class StringWriter : Writer
    {
        private readonly System.Text.StringBuilder buffer = new System.Text.StringBuilder();

        public StringWriter()
        {
        }

        public override void write(char[] cbuf, int off, int len)
        {
            buffer.Append(cbuf, off, len);
        }

        public override void write(string str)
        {
            // A null string appends nothing here. Java's StringWriter appends "null".
            buffer.Append(str);
        }

        public override void close()
        {
        }

        public override string toString()
        {
            return buffer.ToString();
        }
    }

    public class PrintWriter : Writer
    {
        private readonly Writer @out;

        public PrintWriter(Writer @out)
        {
            this.@out = @out;
        }

        public override void write(char[] cbuf, int off, int len)
        {
            // Exceptions from the wrapped writer pass through. Java's PrintWriter catches
            // IOException and only sets the error flag that checkError reports.
            @out.write(cbuf, off, len);
        }

        public virtual void println(string x)
        {
            // A null x prints an empty line here. Java's PrintWriter prints "null".
            write(x + System.Environment.NewLine);
        }

        public override void flush()
        {
            @out.flush();
        }

        public override void close()
        {
            @out.close();
        }
    }

    /// <summary>A .NET read-only stream over a Java input stream.</summary>
    internal sealed class JavaInputStreamAdapter : System.IO.Stream
    {
        private readonly InputStream @in;

        internal JavaInputStreamAdapter(InputStream @in)
        {
            this.@in = @in;
        }

        public override bool CanRead => true;
        public override bool CanSeek => false;
        public override bool CanWrite => false;
        public override long Length => throw new System.NotSupportedException();
        public override long Position { get => throw new System.NotSupportedException(); set => throw new System.NotSupportedException(); }

        public override int Read(byte[] buffer, int offset, int count)
        {
            if (count == 0)
                return 0;
            int n = @in.read(buffer, offset, count);
            return n < 0 ? 0 : n;
        }

        public override void Flush() { }
        public override long Seek(long offset, System.IO.SeekOrigin origin) { throw new System.NotSupportedException(); }
        public override void SetLength(long value) { throw new System.NotSupportedException(); }
        public override void Write(byte[] buffer, int offset, int count) { throw new System.NotSupportedException(); }
    }

    /// <summary>A .NET write-only stream over a Java output stream.</summary>
    internal sealed class JavaOutputStreamAdapter : System.IO.Stream
    {
        private readonly OutputStream @out;

        internal JavaOutputStreamAdapter(OutputStream @out)
        {
            this.@out = @out;
        }

        public override bool CanRead => false;
        public override bool CanSeek => false;
        public override bool CanWrite => true;
        public override long Length => throw new System.NotSupportedException();
        public override long Position { get => throw new System.NotSupportedException(); set => throw new System.NotSupportedException(); }

        public override void Write(byte[] buffer, int offset, int count)
        {
            @out.write(buffer, offset, count);
        }

        public override void Flush()
        {
            @out.flush();
        }

        public override int Read(byte[] buffer, int offset, int count) { throw new System.NotSupportedException(); }
        public override long Seek(long offset, System.IO.SeekOrigin origin) { throw new System.NotSupportedException(); }
        public override void SetLength(long value) { throw new System.NotSupportedException(); }
    }

    public class FileOutputStream : OutputStream
    {
        private readonly NativeOutputStream stream;

        private readonly bool append;

        public FileOutputStream(File file)
            : this(file, false)
        {
        }

        public FileOutputStream(File file, bool append)
        {
            this.append = append;
            // Append mode opens at the end; as in Java, a channel on it writes at the end whatever its position.
            System.IO.FileStream fs = NativeFiles.open(file.getPath(), append ? System.IO.FileMode.OpenOrCreate : System.IO.FileMode.Create, System.IO.FileAccess.Write, false);
            if (append)
                fs.Seek(0, System.IO.SeekOrigin.End);
            stream = new NativeOutputStream(fs);
        }

        public FileOutputStream(string name)
            : this(new File(name))
        {
        }

        /// <summary>A channel on the same open file; closing either closes the file.</summary>
        public virtual java.nio.channels.FileChannel getChannel()
        {
            return new java.nio.channels.FileChannel((System.IO.FileStream)stream.Native, this, append);
        }

        public override void write(int b)
        {
            stream.write(b);
        }

        public override void write(byte[] b, int off, int len)
        {
            stream.write(b, off, len);
        }

        public override void flush()
        {
            stream.flush();
        }

        public override void close()
        {
            stream.close();
        }
    }

    /// <summary>Random access to a file: mode "r" reads, "rw" reads and writes (creating the file).</summary>
    public class RandomAccessFile : java.lang.Object, Closeable
    {
        private readonly System.IO.FileStream stream;

        public RandomAccessFile(File file, string mode)
        {
            if (mode != "r" && mode != "rw" && mode != "rws" && mode != "rwd")
                throw new IllegalArgumentException("Illegal mode \"" + mode + "\" must be one of \"r\", \"rw\", \"rws\", or \"rwd\"");
            // "rws" and "rwd" open the file the same as "rw", without the synchronous writes
            // Java's RandomAccessFile gives for them.
            stream = NativeFiles.open(file.getPath(), mode == "r" ? System.IO.FileMode.Open : System.IO.FileMode.OpenOrCreate, mode == "r" ? System.IO.FileAccess.Read : System.IO.FileAccess.ReadWrite, false);
        }

        /// <summary>A channel on the same open file; closing either closes the file.</summary>
        public virtual java.nio.channels.FileChannel getChannel()
        {
            return new java.nio.channels.FileChannel(stream, this);
        }

        public virtual long length()
        {
            return stream.Length;
        }

        public virtual void setLength(long newLength)
        {
            stream.SetLength(newLength);
        }

        public virtual void close()
        {
            stream.Dispose();
        }
    }

    /// <summary>A print stream over a .NET text writer (System.out).</summary>
    public class PrintStream : java.lang.Object
    {
        private readonly System.IO.TextWriter writer;

        internal PrintStream(System.IO.TextWriter writer)
        {
            this.writer = writer;
        }

        public virtual void println()
        {
            writer.WriteLine();
            writer.Flush();
        }

        public virtual void println(string x)
        {
            writer.WriteLine(x ?? "null");
            writer.Flush();
        }
    }

    public interface FilenameFilter
    {
        bool accept(File dir, string name);
    }

    public class UnsupportedEncodingException : IOException
    {
        public UnsupportedEncodingException(string message) : base(message) { }
    }

    /// <summary>IKVM's java.io.Serializable ghost interface: a struct the cast gives; classes implement __Interface.</summary>
    public struct Serializable
    {
        public interface __Interface
        {
        }

        public static Serializable Cast(object obj)
        {
            if (obj != null && !(obj is __Interface) && !(obj is string) && !(obj is System.Array) && !(obj is java.lang.Number) && !(obj is java.lang.Enum) && !(obj is Throwable))
                throw new ClassCastException(obj.GetType().FullName + " cannot be cast to java.io.Serializable");
            return default(Serializable);
        }
    }
}
