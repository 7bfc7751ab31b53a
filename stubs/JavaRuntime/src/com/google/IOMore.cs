// Stand-in for more of Guava's com.google.common.io: byte and char sources and sinks, Files helpers and
// CharStreams.
using java.lang;

namespace com.google.common.io
{
    /// <summary>A readable source of bytes: wrapped bytes or a file.</summary>
    public abstract class ByteSource : java.lang.Object
    {
        public static ByteSource wrap(byte[] b)
        {
            return new ArraySource(b);
        }

        public abstract java.io.InputStream openStream();

        public virtual java.io.InputStream openBufferedStream()
        {
            return new java.io.BufferedInputStream(openStream());
        }

        public virtual byte[] read()
        {
            java.io.InputStream @in = openStream();
            try
            {
                return ByteStreams.toByteArray(@in);
            }
            finally
            {
                @in.close();
            }
        }

        public virtual long size()
        {
            return read().Length;
        }

        public virtual CharSource asCharSource(java.nio.charset.Charset charset)
        {
            return new DecodedSource(this, charset);
        }

        public virtual long copyTo(java.io.OutputStream output)
        {
            java.io.InputStream @in = openStream();
            try
            {
                return ByteStreams.copy(@in, output);
            }
            finally
            {
                @in.close();
            }
        }

        /// <summary>Feeds the bytes to the processor in chunks until it asks to stop; gives its result.</summary>
        public virtual object read(ByteProcessor processor)
        {
            java.io.InputStream @in = openStream();
            try
            {
                byte[] buf = new byte[8192];
                int n;
                while ((n = @in.read(buf, 0, buf.Length)) != -1)
                {
                    if (!processor.processBytes(buf, 0, n))
                        break;
                }
                return processor.getResult();
            }
            finally
            {
                @in.close();
            }
        }

        private sealed class ArraySource : ByteSource
        {
            private readonly byte[] bytes;

            internal ArraySource(byte[] bytes)
            {
                this.bytes = bytes ?? throw new NullPointerException();
            }

            public override java.io.InputStream openStream()
            {
                return new java.io.ByteArrayInputStream(bytes);
            }

            public override java.io.InputStream openBufferedStream()
            {
                return openStream();
            }

            public override byte[] read()
            {
                return (byte[])bytes.Clone();
            }

            public override long size()
            {
                return bytes.Length;
            }

            public override string toString()
            {
                return "ByteSource.wrap(" + BaseEncoding.base16Truncated(bytes, 30) + ")";
            }
        }

        internal sealed class FileSource : ByteSource
        {
            private readonly java.io.File file;

            internal FileSource(java.io.File file)
            {
                this.file = file;
            }

            public override java.io.InputStream openStream()
            {
                return new java.io.FileInputStream(file);
            }

            public override long size()
            {
                var info = new System.IO.FileInfo(file.getPath());
                if (!info.Exists)
                    throw new java.io.FileNotFoundException(file.toString());
                return info.Length;
            }

            public override string toString()
            {
                return "Files.asByteSource(" + file + ")";
            }
        }

        private sealed class DecodedSource : CharSource
        {
            private readonly ByteSource bytes;

            private readonly java.nio.charset.Charset charset;

            internal DecodedSource(ByteSource bytes, java.nio.charset.Charset charset)
            {
                this.bytes = bytes;
                this.charset = charset;
            }

            public override string read()
            {
                return String.newhelper(bytes.read(), charset);
            }
        }
    }

    /// <summary>
    /// Only read() is declared in this stub; Guava's CharSource is built on an abstract
    /// openStream() and also offers lines, length, copyTo and more.
    /// </summary>
    public abstract class CharSource : java.lang.Object
    {
        public abstract string read();
    }

    public interface ByteProcessor
    {
        bool processBytes(byte[] buf, int off, int len);

        object getResult();
    }

    public enum FileWriteMode
    {
        APPEND,
    }

    public abstract class ByteSink : java.lang.Object
    {
        public abstract java.io.OutputStream openStream();

        public virtual void write(byte[] bytes)
        {
            java.io.OutputStream @out = openStream();
            try
            {
                @out.write(bytes);
                @out.flush();
            }
            finally
            {
                @out.close();
            }
        }
    }

    public static class Files
    {
        public static byte[] toByteArray(java.io.File file)
        {
            return asByteSource(file).read();
        }

        public static ByteSource asByteSource(java.io.File file)
        {
            return new ByteSource.FileSource(file);
        }

        public static ByteSink asByteSink(java.io.File file, params FileWriteMode[] modes)
        {
            return new FileSink(file, System.Array.IndexOf(modes, FileWriteMode.APPEND) >= 0);
        }

        public static hash.HashCode hash(java.io.File file, hash.HashFunction hashFunction)
        {
            return hashFunction.hashBytes(asByteSource(file).read());
        }

        private sealed class FileSink : ByteSink
        {
            private readonly java.io.File file;

            private readonly bool append;

            internal FileSink(java.io.File file, bool append)
            {
                this.file = file;
                this.append = append;
            }

            public override java.io.OutputStream openStream()
            {
                return new java.io.FileOutputStream(file, append);
            }
        }
    }

    public static class CharStreams
    {
        public static string toString(java.io.Reader r)
        {
            var sb = new System.Text.StringBuilder();
            char[] buf = new char[4096];
            int n;
            while ((n = r.read(buf, 0, buf.Length)) != -1)
                sb.Append(buf, 0, n);
            return sb.ToString();
        }
    }
}

namespace com.google.common.hash
{
    /// <summary>A hash value; toString is lower-case hex.</summary>
    public sealed class HashCode : java.lang.Object
    {
        private readonly byte[] bytes;

        internal HashCode(byte[] bytes)
        {
            this.bytes = bytes;
        }

        public byte[] asBytes()
        {
            return (byte[])bytes.Clone();
        }

        public override bool equals(object obj)
        {
            return obj is HashCode h && java.util.Arrays.equals(h.bytes, bytes);
        }

        public override int hashCode()
        {
            // Hashes shorter than four bytes fall back to Arrays.hashCode in this stub; Guava
            // instead packs those bytes little-endian, as it does for the first four bytes of
            // longer hashes.
            return bytes.Length >= 4 ? bytes[0] | (bytes[1] << 8) | (bytes[2] << 16) | (bytes[3] << 24) : java.util.Arrays.hashCode(bytes);
        }

        public override string toString()
        {
            var sb = new System.Text.StringBuilder();
            foreach (byte b in bytes)
                sb.Append(b.ToString("x2"));
            return sb.ToString();
        }
    }

    public interface HashFunction
    {
        HashCode hashBytes(byte[] input);
    }

    public static class Hashing
    {
        public static HashFunction sha256()
        {
            return new Digest(System.Security.Cryptography.SHA256.Create);
        }

        public static HashFunction sha512()
        {
            return new Digest(System.Security.Cryptography.SHA512.Create);
        }

        private sealed class Digest : java.lang.Object, HashFunction
        {
            private readonly System.Func<System.Security.Cryptography.HashAlgorithm> create;

            internal Digest(System.Func<System.Security.Cryptography.HashAlgorithm> create)
            {
                this.create = create;
            }

            public HashCode hashBytes(byte[] input)
            {
                using (System.Security.Cryptography.HashAlgorithm h = create())
                    return new HashCode(h.ComputeHash(input));
            }
        }
    }
}
