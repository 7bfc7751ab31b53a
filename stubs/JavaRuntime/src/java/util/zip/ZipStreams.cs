// Stand-in for java.util.zip's zip archives (ZipOutputStream, ZipInputStream, ZipFile, ZipEntry) on
// System.IO.Compression's ZipArchive, and CRC32 on SharpZipLib's.
using System;
using System.IO;
using System.IO.Compression;

namespace java.util.zip
{
    public class ZipEntry : java.lang.Object
    {
        public const int STORED = 0;

        public const int DEFLATED = 8;

        private readonly string name;

        internal long size = -1;

        internal long time = -1;

        internal int method = -1;

        public ZipEntry(string name)
        {
            this.name = name ?? throw new java.lang.NullPointerException("name");
        }

        public virtual string getName() { return name; }

        public virtual long getSize() { return size; }

        public virtual void setSize(long size) { this.size = size; }

        /// <summary>The .NET zip writer works out the stored size and CRC-32 of an entry itself.</summary>
        public virtual void setCompressedSize(long csize) { }

        /// <summary>
        /// setCrc ignores its value here, while Java's ZipEntry keeps it for getCrc and uses it to
        /// check a STORED entry's data.
        /// </summary>
        public virtual void setCrc(long crc) { }

        public virtual long getTime() { return time; }

        public virtual void setTime(long time) { this.time = time; }

        public virtual int getMethod() { return method; }

        public virtual void setMethod(int method)
        {
            if (method != STORED && method != DEFLATED)
                throw new java.lang.IllegalArgumentException("invalid compression method");
            this.method = method;
        }

        public override string toString() { return name; }
    }

    /// <summary>Compresses what is written to it as a zlib stream, written out when finished or closed.</summary>
    public class DeflaterOutputStream : java.io.FilterOutputStream
    {
        private readonly MemoryStream pending = new MemoryStream();

        private bool done;

        public DeflaterOutputStream(java.io.OutputStream @out)
            : base(@out)
        {
        }

        public override void write(int b)
        {
            pending.WriteByte((byte)b);
        }

        public override void write(byte[] b, int off, int len)
        {
            pending.Write(b, off, len);
        }

        public virtual void finish()
        {
            if (done)
                return;
            done = true;
            var deflater = new Deflater(Deflater.DEFAULT_COMPRESSION, false);
            deflater.setInput(pending.ToArray());
            deflater.finish();
            byte[] buf = new byte[8192];
            while (!deflater.finished())
            {
                int n = deflater.deflate(buf);
                @out.write(buf, 0, n);
            }
            deflater.end();
        }

        public override void flush()
        {
            @out.flush();
        }

        public override void close()
        {
            finish();
            @out.close();
        }
    }

    /// <summary>Inflates the zlib stream written to it, writing the uncompressed bytes out when closed.</summary>
    public class InflaterOutputStream : java.io.FilterOutputStream
    {
        private readonly MemoryStream pending = new MemoryStream();

        public InflaterOutputStream(java.io.OutputStream @out)
            : base(@out)
        {
        }

        public override void write(int b)
        {
            pending.WriteByte((byte)b);
        }

        public override void write(byte[] b, int off, int len)
        {
            pending.Write(b, off, len);
        }

        public override void close()
        {
            var @in = new InflaterInputStream(new java.io.ByteArrayInputStream(pending.ToArray()));
            byte[] data = com.google.common.io.ByteStreams.toByteArray(@in);
            @out.write(data, 0, data.Length);
            @out.close();
        }
    }

    /// <summary>Writes a zip archive entry by entry; STORED entries are kept uncompressed.</summary>
    public class ZipOutputStream : DeflaterOutputStream
    {
        private readonly ZipArchive archive;

        private Stream current;

        private int level = Deflater.DEFAULT_COMPRESSION;

        private bool finished;

        private readonly System.Collections.Generic.HashSet<string> names = new System.Collections.Generic.HashSet<string>();

        public ZipOutputStream(java.io.OutputStream @out)
            : base(@out)
        {
            archive = new ZipArchive(new java.io.JavaOutputStreamAdapter(@out), ZipArchiveMode.Create, true);
        }

        public virtual void setLevel(int level)
        {
            if ((level < 0 || level > 9) && level != Deflater.DEFAULT_COMPRESSION)
                throw new java.lang.IllegalArgumentException("invalid compression level");
            this.level = level;
        }

        public virtual void putNextEntry(ZipEntry e)
        {
            if (finished)
                throw new java.io.IOException("Stream closed");
            closeEntry();
            if (!names.Add(e.getName()))
                throw new ZipException("duplicate entry: " + e.getName());
            // STORED entries need no size or CRC set beforehand here, whereas Java's
            // ZipOutputStream throws ZipException when a STORED entry lacks them; levels are also
            // bucketed (1 to 3 give Fastest, 4 to 9 and -1 give Optimal), where Java hands the
            // exact level to its Deflater.
            CompressionLevel compression = e.getMethod() == ZipEntry.STORED || level == 0 ? CompressionLevel.NoCompression : level >= 1 && level <= 3 ? CompressionLevel.Fastest : CompressionLevel.Optimal;
            ZipArchiveEntry entry = archive.CreateEntry(e.getName(), compression);
            if (e.getTime() >= 0)
                entry.LastWriteTime = new DateTimeOffset(Date.Epoch.AddMilliseconds(e.getTime()));
            current = entry.Open();
        }

        public virtual void closeEntry()
        {
            if (current != null)
            {
                current.Dispose();
                current = null;
            }
        }

        public override void write(int b)
        {
            write(new[] { (byte)b }, 0, 1);
        }

        public override void write(byte[] b, int off, int len)
        {
            if (current == null)
                throw new ZipException("no current ZIP entry");
            current.Write(b, off, len);
        }

        public override void finish()
        {
            if (finished)
                return;
            closeEntry();
            archive.Dispose();
            finished = true;
        }

        public override void flush()
        {
            // Only the current entry's stream is flushed; unlike Java's, the underlying output
            // stream is not flushed.
            current?.Flush();
        }

        public override void close()
        {
            finish();
            @out.close();
        }
    }

    /// <summary>Reads a zip archive entry by entry (the whole stream is read when the first entry is asked for).</summary>
    public class ZipInputStream : java.io.InputStream
    {
        private readonly java.io.InputStream source;

        private ZipArchive archive;

        private int next;

        private Stream current;

        public ZipInputStream(java.io.InputStream @in)
        {
            source = @in;
        }

        public virtual ZipEntry getNextEntry()
        {
            if (archive == null)
            {
                byte[] all = com.google.common.io.ByteStreams.toByteArray(source);
                try
                {
                    archive = new ZipArchive(new MemoryStream(all), ZipArchiveMode.Read);
                }
                catch (InvalidDataException)
                {
                    // Java's ZipInputStream gives no entries for a stream that is not a zip archive.
                    archive = null;
                    return null;
                }
            }
            current?.Dispose();
            current = null;
            if (next >= archive.Entries.Count)
                return null;
            ZipArchiveEntry entry = archive.Entries[next++];
            current = entry.Open();
            // The size always comes from the archive's central directory and the method is left at
            // -1, whereas Java's ZipInputStream takes both from the local header and gives -1 for
            // a size that is kept in a data descriptor.
            return new ZipEntry(entry.FullName) { size = entry.Length, time = (long)(entry.LastWriteTime.UtcDateTime - Date.Epoch).TotalMilliseconds };
        }

        public override int read()
        {
            var one = new byte[1];
            return read(one, 0, 1) <= 0 ? -1 : one[0];
        }

        public override int read(byte[] b, int off, int len)
        {
            if (current == null)
                return -1;
            if (len == 0)
                return 0;
            try
            {
                int n = current.Read(b, off, len);
                return n == 0 ? -1 : n;
            }
            catch (InvalidDataException e)
            {
                throw new ZipException(e.Message);
            }
        }

        public override void close()
        {
            current?.Dispose();
            archive?.Dispose();
            source.close();
        }
    }

    public class ZipFile : java.lang.Object, java.io.Closeable
    {
        private readonly ZipArchive archive;

        public ZipFile(java.io.File file)
        {
            try
            {
                archive = ZipFile_open(file.getPath());
            }
            catch (InvalidDataException e)
            {
                throw new ZipException(e.Message);
            }
            catch (IOException e)
            {
                throw new java.io.IOException(e.Message, e);
            }
        }

        private static ZipArchive ZipFile_open(string path)
        {
            return new ZipArchive(new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.Read), ZipArchiveMode.Read);
        }

        public virtual ZipEntry getEntry(string name)
        {
            ZipArchiveEntry entry = archive.GetEntry(name);
            // Only the name and size are filled in; the time and method stay -1, unlike the
            // entries of Java's ZipFile, which carry them from the central directory.
            return entry == null ? null : new ZipEntry(entry.FullName) { size = entry.Length };
        }

        /// <summary>The entries in archive order.</summary>
        public virtual java.util.Enumeration entries()
        {
            var list = new System.Collections.Generic.List<ZipEntry>();
            foreach (ZipArchiveEntry e in archive.Entries)
                list.Add(new ZipEntry(e.FullName) { size = e.Length });
            return new EntryEnumeration(list);
        }

        private sealed class EntryEnumeration : java.lang.Object, java.util.Enumeration
        {
            private readonly System.Collections.Generic.List<ZipEntry> list;

            private int next;

            internal EntryEnumeration(System.Collections.Generic.List<ZipEntry> list)
            {
                this.list = list;
            }

            public bool hasMoreElements()
            {
                return next < list.Count;
            }

            public object nextElement()
            {
                if (next >= list.Count)
                    throw new java.util.NoSuchElementException();
                return list[next++];
            }
        }

        public virtual java.io.InputStream getInputStream(ZipEntry entry)
        {
            ZipArchiveEntry e = archive.GetEntry(entry.getName());
            return e == null ? null : new java.io.ByteArrayInputStream(readAll(e));
        }

        private static byte[] readAll(ZipArchiveEntry e)
        {
            using (Stream s = e.Open())
            using (var m = new MemoryStream())
            {
                s.CopyTo(m);
                return m.ToArray();
            }
        }

        public virtual void close()
        {
            archive.Dispose();
        }
    }

    public class CRC32 : java.lang.Object
    {
        private readonly ICSharpCode.SharpZipLib.Checksum.Crc32 crc = new ICSharpCode.SharpZipLib.Checksum.Crc32();

        public CRC32()
        {
        }

        public virtual void update(byte[] b, int off, int len)
        {
            crc.Update(new System.ArraySegment<byte>(b, off, len));
        }

        public virtual long getValue()
        {
            return crc.Value;
        }
    }
}
