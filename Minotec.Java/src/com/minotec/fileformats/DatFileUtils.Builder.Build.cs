/*
 * Writes an archive file by writing a header first and then appending each source file's bytes
 * through an encrypting stream, deflating them first when compression is enabled. A counting
 * stream sits beneath the encryption and buffering layers, so the byte counts it reports are the
 * bytes that actually reach the file. When compression is on, each entry's on-disk size is stored
 * back into its info object and the header is then written a second time. The second header must
 * be exactly as long as the first, or the run fails. I/O errors are rethrown as unchecked
 * RuntimeExceptions.
 */
namespace com.minotec.fileformats
{
    public partial class DatFileUtils : java.lang.Object
    {
        public partial class Builder : java.lang.Object
        {
            public virtual void build(DatFileUtils.Builder.ProgressListener progressListener)
            {
                // Keep the length returned by the first header write, so it can be compared with
                // the rewritten header's length at the end.
                long num = this.writeHeader(new java.nio.file.OpenOption[0]);
                try
                {
                    // APPEND places every entry after the header bytes just written.
                    java.io.OutputStream outputStream = java.nio.file.Files.newOutputStream(this.targetPath, new java.nio.file.OpenOption[2] {
                        java.nio.file.StandardOpenOption.WRITE,
                        java.nio.file.StandardOpenOption.APPEND
                    });
                    try
                    {
                        // The counter wraps the raw file stream, so its counts exclude buffered
                        // bytes but include any changes made by encryption.
                        com.google.common.io.CountingOutputStream countingOutputStream = new com.google.common.io.CountingOutputStream((java.io.OutputStream)outputStream);
                        try
                        {
                            java.io.BufferedOutputStream bufferedOutputStream = new java.io.BufferedOutputStream(new EncryptingOutputStream((java.io.OutputStream)countingOutputStream));
                            try
                            {
                                int num2 = 0;
                                java.util.Iterator iterator = this.fileInfos.iterator();
                                while (iterator.hasNext())
                                {
                                    DatFileUtils.SourceFileInfo sourceFileInfo = (DatFileUtils.SourceFileInfo)iterator.next();
                                    byte[] array = this.readFileInfo(sourceFileInfo);
                                    // Snapshot of the count at the start of this entry, used to
                                    // size it afterwards.
                                    long count = countingOutputStream.getCount();
                                    if (this.compressionEnabled)
                                    {
                                        byte[] array2 = new byte[8192];
                                        // Level -1 selects the default compression level, and
                                        // nowrap=false keeps the zlib header and trailer.
                                        java.util.zip.Deflater deflater = new java.util.zip.Deflater(-1, false);
                                        deflater.setInput(array);
                                        deflater.finish();
                                        while (!deflater.finished())
                                        {
                                            // Each call fills at most 8192 bytes and may return 0,
                                            // so only num3 bytes are written.
                                            int num3 = deflater.deflate(array2);
                                            ((java.io.OutputStream)bufferedOutputStream).write(array2, 0, num3);
                                        }
                                        ((java.io.FilterOutputStream)bufferedOutputStream).flush();
                                        // Frees the deflater's native resources, since a new
                                        // deflater is created for every file.
                                        deflater.end();
                                        // After the flush above, the count difference is this
                                        // entry's size, for example 1350 - 1000 = 350 bytes.
                                        sourceFileInfo.compressedSize = countingOutputStream.getCount() - count;
                                    }
                                    else
                                    {
                                        ((java.io.FilterOutputStream)bufferedOutputStream).write(array);
                                        // Zero marks an entry stored without compression.
                                        sourceFileInfo.compressedSize = 0L;
                                    }

                                    // The index is zero-based, so the first of three files reports
                                    // 0 of 3.
                                    progressListener.onFileWritten(sourceFileInfo.relativePath, num2, this.fileInfos.size());
                                    num2++;
                                }
                            }
                            finally
                            {
                                ((java.io.FilterOutputStream)bufferedOutputStream).close();
                            }
                        }
                        finally
                        {
                            countingOutputStream.close();
                        }
                    }
                    finally
                    {
                        outputStream.close();
                    }
                }
                catch (java.io.IOException ex)
                {
                    throw new java.lang.RuntimeException((System.Exception)ex);
                }

                if (this.compressionEnabled)
                {
                    // Only WRITE is given this time, so this call receives different open options
                    // than the first header write.
                    long num4 = this.writeHeader(new java.nio.file.OpenOption[1] { java.nio.file.StandardOpenOption.WRITE });
                    // The entries were appended right after the first header, so a rewritten
                    // header of a different length would not line up with them.
                    if (num != num4)
                    {
                        string errorMsg = "header sizes do not match";
                        throw new java.lang.RuntimeException(errorMsg);
                    }
                }
            }
        }
    }
}
