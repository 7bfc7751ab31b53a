// Stand-in for java.nio.channels: FileChannel over the FileStream of a FileInputStream/FileOutputStream,
// and Channels.newChannel for a readable channel over an InputStream.
namespace java.nio.channels
{
    public interface Channel : java.io.Closeable
    {
    }

    public interface ReadableByteChannel : Channel
    {
    }

    public interface WritableByteChannel : Channel
    {
    }

    public class FileChannel : java.lang.Object, ReadableByteChannel, WritableByteChannel
    {
        private readonly System.IO.FileStream file;

        private readonly java.io.Closeable owner;

        private readonly bool append;

        private bool open = true;

        internal FileChannel(System.IO.FileStream file, java.io.Closeable owner, bool append = false)
        {
            this.file = file;
            this.owner = owner;
            this.append = append;
        }

        public virtual void close()
        {
            if (!open)
                return;
            open = false;
            owner.close();
        }

        private void ensureOpen()
        {
            if (!open)
                throw new ClosedChannelException();
        }

        public virtual FileChannel position(long newPosition)
        {
            ensureOpen();
            if (newPosition < 0)
                throw new java.lang.IllegalArgumentException();
            file.Position = newPosition;
            return this;
        }

        /// <summary>Reads up to count bytes from src and writes them at position (at the end in append mode); the channel position is unchanged.</summary>
        public virtual long transferFrom(ReadableByteChannel src, long position, long count)
        {
            ensureOpen();
            // Java's transferFrom accepts any readable channel. This stub only takes a channel
            // from Channels.newChannel or another FileChannel, and throws
            // UnsupportedOperationException for any other source.
            var source = src as InputStreamChannel;
            if (source == null && !(src is FileChannel))
                throw new java.lang.UnsupportedOperationException("transferFrom from " + src);
            long keep = file.Position;
            long done = 0;
            try
            {
                // Java throws IllegalArgumentException for a negative position or count. This stub
                // has no such check, so a negative value surfaces as a .NET exception instead.
                byte[] buf = new byte[(int)System.Math.Min(count, 65536)];
                file.Position = append ? file.Length : position;
                while (done < count)
                {
                    int want = (int)System.Math.Min(buf.Length, count - done);
                    int n = source != null ? source.read(buf, want) : ((FileChannel)src).read(buf, want);
                    if (n <= 0)
                        break;
                    file.Write(buf, 0, n);
                    done += n;
                }
            }
            catch (System.IO.IOException e)
            {
                throw new java.io.IOException(e.Message, e);
            }
            finally
            {
                file.Position = keep;
            }
            return done;
        }

        /// <summary>Writes up to count bytes from position of this file to target (at target's position, or its end in append mode).</summary>
        public virtual long transferTo(long position, long count, WritableByteChannel target)
        {
            ensureOpen();
            // Java's transferTo writes to any writable channel, but this stub only accepts a
            // FileChannel target.
            var dest = target as FileChannel;
            if (dest == null)
                throw new java.lang.UnsupportedOperationException("transferTo to " + target);
            long keep = file.Position;
            long done = 0;
            try
            {
                file.Position = position;
                if (dest.append)
                    dest.file.Position = dest.file.Length;
                byte[] buf = new byte[65536];
                while (done < count)
                {
                    int n = file.Read(buf, 0, (int)System.Math.Min(buf.Length, count - done));
                    if (n <= 0)
                        break;
                    dest.file.Write(buf, 0, n);
                    done += n;
                }
            }
            catch (System.IO.IOException e)
            {
                throw new java.io.IOException(e.Message, e);
            }
            finally
            {
                file.Position = keep;
            }
            return done;
        }

        internal int read(byte[] buf, int len)
        {
            return file.Read(buf, 0, len);
        }
    }

    public class ClosedChannelException : java.io.IOException
    {
        public ClosedChannelException()
        {
        }
    }

    internal sealed class InputStreamChannel : java.lang.Object, ReadableByteChannel
    {
        private readonly java.io.InputStream @in;

        private bool open = true;

        internal InputStreamChannel(java.io.InputStream @in)
        {
            this.@in = @in;
        }

        public void close()
        {
            if (!open)
                return;
            open = false;
            @in.close();
        }

        internal int read(byte[] buf, int len)
        {
            if (!open)
                throw new ClosedChannelException();
            int n = @in.read(buf, 0, len);
            return n < 0 ? -1 : n;
        }
    }

    public sealed class Channels : java.lang.Object
    {
        private Channels()
        {
        }

        public static ReadableByteChannel newChannel(java.io.InputStream @in)
        {
            return new InputStreamChannel(@in);
        }
    }
}
