/*
 * Writes the header of a DAT archive to the builder's target path and returns how many bytes
 * reached the file. Data passes through a stack of streams: a little-endian data writer, then an
 * encrypting layer, then a buffer, then a byte counter, then the file stream. The header holds the
 * header characters, a version number picked by the compression flag, the packed entry count, and
 * then each entry's packed name length, name bytes, size and, when compression is on, compressed
 * size. The streams are closed in reverse order of opening, and any I/O failure is rethrown
 * unchecked.
 */
using System;
using System.Runtime.CompilerServices;

namespace com.minotec.fileformats
{
    public partial class DatFileUtils : java.lang.Object
    {
        public partial class Builder : java.lang.Object
        {
            /// <summary>
            /// The options go straight to Files.newOutputStream, so they decide whether an existing
            /// target is truncated, appended to or must not exist; with no options Java creates the
            /// file or truncates it.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            private long writeHeader(
              params java.nio.file.OpenOption[] options)
            {
                try
                {
                    // This stream is opened first and closed last, in the outermost finally block.
                    java.io.OutputStream outputStream = java.nio.file.Files.newOutputStream(this.targetPath, options);
                    System.Exception throwable1 = null;
                    try
                    {
                        // The counter sits directly above the file stream, so it counts bytes
                        // after the encrypting layer and the buffer have handled them, that is,
                        // what actually lands in the file rather than what the header code wrote.
                        com.google.common.io.CountingOutputStream countingOutputStream = new com.google.common.io.CountingOutputStream(outputStream);
                        System.Exception throwable3 = null;
                        try
                        {
                            // Because this buffer sits above the counter, the count stays short
                            // until the buffer is flushed.
                            java.io.BufferedOutputStream bufferedOutputStream = new java.io.BufferedOutputStream((java.io.OutputStream)countingOutputStream);
                            System.Exception throwable5 = null;
                            try
                            {
                                // Every byte from the data writer passes through this layer before
                                // it reaches the buffer.
                                EncryptingOutputStream encryptingOutputStream1 = new EncryptingOutputStream((java.io.OutputStream)bufferedOutputStream);
                                System.Exception throwable7 = null;
                                try
                                {
                                    // writeInt on this stream puts the low-order byte first, so
                                    // the int 1 becomes the bytes 01 00 00 00.
                                    com.google.common.io.LittleEndianDataOutputStream dataOutputStream = new com.google.common.io.LittleEndianDataOutputStream((java.io.OutputStream)encryptingOutputStream1);
                                    System.Exception throwable9 = null;
                                    try
                                    {
                                        char[] charArray = DatFileUtils.DAT_ARCHIVE_HEADER;
                                        int length = charArray.Length;
                                        for (int index = 0; index < length; ++index)
                                        {
                                            // write(int) keeps only the low eight bits, so each
                                            // header character becomes exactly one byte.
                                            int num = (int)charArray[index];
                                            dataOutputStream.write(num);
                                        }
                                        // This int is the only header field that marks the
                                        // compressed layout, in which every entry carries a second
                                        // size int.
                                        dataOutputStream.writeInt(!this.compressionEnabled ? DatFileUtils.DAT_ARCHIVE_VERSION : DatFileUtils.DAT_COMPRESSED_ARCHIVE_VERSION);
                                        // The entry count comes before any entry, packed by the
                                        // class's own encoder instead of a fixed four-byte int.
                                        DatFileUtils.writePackedUnsigned32((java.io.OutputStream)dataOutputStream, this.fileInfos.size());
                                        // The order of fileInfos sets the order of the entries in
                                        // the header.
                                        com.google.common.collect.UnmodifiableIterator unmodifiableIterator = this.fileInfos.iterator();
                                        while (((java.util.Iterator)unmodifiableIterator).hasNext())
                                        {
                                            DatFileUtils.FileInfo fileInfo = (DatFileUtils.FileInfo)((java.util.Iterator)unmodifiableIterator).next();
                                            // The name goes through createEntryPath first, and its
                                            // length is written as the byte length of the result,
                                            // so that length always matches the bytes written
                                            // next.
                                            byte[] fileNameBytes = this.createEntryPath(fileInfo.relativePath);
                                            DatFileUtils.writePackedUnsigned32((java.io.OutputStream)dataOutputStream, fileNameBytes.Length);
                                            dataOutputStream.write(fileNameBytes);
                                            // The size is written as a four-byte little-endian
                                            // int, so only its low 32 bits are kept.
                                            dataOutputStream.writeInt((int)fileInfo.size);
                                            // An entry takes eight bytes of sizes when compression
                                            // is on and four when it is off.
                                            if (this.compressionEnabled)
                                                dataOutputStream.writeInt((int)fileInfo.compressedSize);
                                        }
                                        // Closing here, before the count is read, pushes any data
                                        // still held in the layers above the counter down into it;
                                        // reading the count first could miss bytes still sitting
                                        // in the buffer.
                                        dataOutputStream.close();
                                        // For example, a header that ends up as 40 bytes in the
                                        // file returns 40, whatever the encrypting layer did to
                                        // the byte count.
                                        return countingOutputStream.getCount();
                                    }
                                    catch (System.Exception ex)
                                    {
                                        // Storing the failure tells the finally block that an
                                        // exception is already on its way out, so a failing close
                                        // must not replace it.
                                        throwable9 = ex;
                                        throw;
                                    }
                                    finally
                                    {
                                        if (dataOutputStream != null)
                                        {
                                            // With a pending exception, a close failure is
                                            // attached to it as suppressed; without one, a close
                                            // failure is thrown as the method's own exception.
                                            if (throwable9 != null)
                                            {
                                                try
                                                {
                                                    dataOutputStream.close();
                                                }
                                                catch (System.Exception exception)
                                                {
                                                    java.lang.Throwable.instancehelper_addSuppressed(throwable9, exception);
                                                }
                                            }
                                            else
                                                dataOutputStream.close();
                                        }
                                    }
                                }
                                catch (System.Exception ex)
                                {
                                    // The same record-and-rethrow pattern repeats for each layer,
                                    // so each finally block closes only its own stream.
                                    throwable7 = ex;
                                    throw;
                                }
                                finally
                                {
                                    // This finally block runs after the inner data writer's block,
                                    // which gives the reverse order of opening.
                                    if (encryptingOutputStream1 != null)
                                    {
                                        if (throwable7 != null)
                                        {
                                            try
                                            {
                                                ((java.io.OutputStream)encryptingOutputStream1).close();
                                            }
                                            catch (System.Exception exception)
                                            {
                                                java.lang.Throwable.instancehelper_addSuppressed(throwable7, exception);
                                            }
                                        }
                                        else
                                            ((java.io.OutputStream)encryptingOutputStream1).close();
                                    }
                                }
                            }
                            catch (System.Exception ex)
                            {
                                throwable5 = ex;
                                throw;
                            }
                            finally
                            {
                                // Closing the buffer flushes its remaining bytes into the counter
                                // and the file stream below.
                                if (bufferedOutputStream != null)
                                {
                                    if (throwable5 != null)
                                    {
                                        try
                                        {
                                            ((java.io.FilterOutputStream)bufferedOutputStream).close();
                                        }
                                        catch (System.Exception exception)
                                        {
                                            java.lang.Throwable.instancehelper_addSuppressed(throwable5, exception);
                                        }
                                    }
                                    else
                                        ((java.io.FilterOutputStream)bufferedOutputStream).close();
                                }
                            }
                        }
                        catch (System.Exception ex)
                        {
                            throwable3 = ex;
                            throw;
                        }
                        finally
                        {
                            // The counter is closed after the layers above it, so it has already
                            // seen every byte by the time getCount returned.
                            if (countingOutputStream != null)
                            {
                                if (throwable3 != null)
                                {
                                    try
                                    {
                                        countingOutputStream.close();
                                    }
                                    catch (System.Exception exception)
                                    {
                                        java.lang.Throwable.instancehelper_addSuppressed(throwable3, exception);
                                    }
                                }
                                else
                                    countingOutputStream.close();
                            }
                        }
                    }
                    catch (System.Exception ex)
                    {
                        throwable1 = ex;
                        throw;
                    }
                    finally
                    {
                        // The file stream is the last to close; a failure here can still turn a
                        // successful header write into an exception.
                        if (outputStream != null)
                        {
                            if (throwable1 != null)
                            {
                                try
                                {
                                    outputStream.close();
                                }
                                catch (System.Exception exception)
                                {
                                    java.lang.Throwable.instancehelper_addSuppressed(throwable1, exception);
                                }
                            }
                            else
                                outputStream.close();
                        }
                    }
                }
                catch (java.io.IOException ex)
                {
                    // IOException from opening, writing or closing is wrapped unchecked, so
                    // callers do not have to declare it.
                    throw new java.lang.RuntimeException(ex);
                }
            }
        }
    }
}
