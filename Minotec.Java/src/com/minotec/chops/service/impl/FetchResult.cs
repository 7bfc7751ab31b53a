/*
 * Keeps one fetched Chunk, its index, and a temporary file holding that chunk's gzip-compressed
 * bytes. getByteStream opens the file through a TempFileStream wrapped in a GZIPInputStream, so
 * callers read decompressed bytes. Closing that stream deletes the file, so a later call cannot
 * open it.
 */
using IKVM.Attributes;
using java.io;
using java.util.zip;

using com.minotec.chops.model;

namespace com.minotec.chops.service.impl
{
    public class FetchResult : java.lang.Object
    {
        [Modifiers(Modifiers.Private | Modifiers.Final)]
        private File tmpFile;

        [Modifiers(Modifiers.Private | Modifiers.Final)]
        private Chunk chunk;

        [Modifiers(Modifiers.Private | Modifiers.Final)]
        private int index;

        public virtual Chunk getChunk()
        {
            return chunk;
        }

        [LineNumberTable(new byte[]
        {
            159,
            170,
            242,
            84
        })]
        [Throws(new string[]
        {
            "java.io.IOException"
        })]
        public virtual InputStream getByteStream()
        {
            TempFileStream.EnsureLoaded();
            // Passing this lets the stream find tmpFile through GetTempFile when it is closed.
            TempFileStream obj2 = new TempFileStream(this, tmpFile);
            return new GZIPInputStream(obj2);
        }

        [LineNumberTable(new byte[]
        {
            159,
            160,
            104,
            103,
            103,
            103
        })]
        public FetchResult(File tmpFile, int index, Chunk chunk)
        {
            this.tmpFile = tmpFile;
            this.chunk = chunk;
            this.index = index;
        }

        public virtual int getIndex()
        {
            return index;
        }

        /// <summary>
        /// This gives TempFileStream.close access to the private tmpFile so that it can delete the
        /// file.
        /// </summary>
        [Modifiers(Modifiers.Static | Modifiers.Synthetic)]
        [LineNumberTable(11)]
        internal static File GetTempFile(FetchResult result)
        {
            return result.tmpFile;
        }
    }
}
