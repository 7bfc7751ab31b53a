/*
 * Reads the table of contents at the start of a DAT archive and records the version, the header
 * end offset and one entry record per stored file on a DatFile. Input flows through a buffer, a
 * DecryptingInputStream, a byte counter and a little-endian reader, so every field is parsed from
 * decrypted bytes. The code checks a fixed magic sequence and the version, then reads a packed
 * entry count and, per entry, a UTF-8 name, a size and, for compressed archives, a compressed
 * size. Offsets are summed per entry and shifted by the header length once it is known. Each
 * stream layer is closed in reverse order, and any close failure is attached as suppressed to an
 * earlier error.
 */
namespace com.minotec.fileformats
{
    public partial class DatFileUtils : java.lang.Object
    {
        /// <summary>
        /// Fills and returns the same DatFile it is given. datFilePath is only stored on each entry
        /// and is never opened here. The input stream is closed before the method exits, whether it
        /// succeeds or fails.
        /// </summary>
        private static com.minotec.fileformats.DatFile readDatFile(com.minotec.fileformats.DatFile datFile, java.io.InputStream input, java.nio.@file.Path datFilePath)
        {
            try
            {
                java.io.BufferedInputStream bufferedInput = new java.io.BufferedInputStream(input);
                System.Exception bufferedError = null;
                try
                {
                    com.minotec.fileformats.DecryptingInputStream decryptingInput;
                    decryptingInput = new com.minotec.fileformats.DecryptingInputStream(bufferedInput);
                    System.Exception decryptingError = null;
                    try
                    {
                        com.google.common.io.CountingInputStream countingInput;
                        // The counter sits above the decrypting stream, so its count measures
                        // decrypted bytes consumed rather than raw bytes read from input.
                        countingInput = new com.google.common.io.CountingInputStream(decryptingInput);
                        System.Exception countingError = null;
                        try
                        {
                            com.google.common.io.LittleEndianDataInputStream dataInput;
                            dataInput = new com.google.common.io.LittleEndianDataInputStream(countingInput);
                            System.Exception dataError = null;
                            try
                            {
                                char[] header;
                                header = DAT_ARCHIVE_HEADER;
                                int headerLength = header.Length;
                                int index = 0;
                                // Each magic character is compared against one byte from read(). A
                                // character can only match if it is in the range 0 to 255.
                                for (; index < headerLength; index++)
                                {
                                    int expected = header[index];
                                    // At end of stream read() returns -1, and the ushort cast
                                    // turns that into 65535. That value fails the comparison, so a
                                    // truncated header throws instead of looping.
                                    int received = (ushort)dataInput.read();
                                    if (expected != received)
                                    {
                                        System.Exception headerError;
                                        headerError = new java.lang.RuntimeException(new java.lang.StringBuilder().append("Invalid header expecting ").append(((char)expected)).append(" received ").append(((char)received)).toString());
                                        throw headerError;
                                    }
                                }
                                datFile.setVersion(dataInput.readInt());
                                // The version check is skipped whenever the DatFile reports itself
                                // compressed after the version read just above has been stored.
                                if (datFile.getVersion() != DAT_ARCHIVE_VERSION && !datFile.isCompressed())
                                {
                                    System.Exception versionError;
                                    versionError = new java.lang.RuntimeException(java.lang.String.format("Incorrect archive file version (%d, expected %d or %d)", new object[] { java.lang.Integer.valueOf(datFile.getVersion()), java.lang.Integer.valueOf(DAT_ARCHIVE_VERSION), java.lang.Integer.valueOf(DAT_COMPRESSED_ARCHIVE_VERSION) }));
                                    throw versionError;
                                }
                                // The entry count is read as a packed unsigned 32-bit value held
                                // in a long. An archive with zero entries skips the loop and
                                // records no entries.
                                long fileCount = readPackedUnsigned32(dataInput);
                                long position = 0L;
                                java.util.ArrayList files;
                                files = new java.util.ArrayList();
                                long fileIndex = 0L;
                                for (; fileIndex < fileCount; fileIndex++)
                                {
                                    long compressedSize = 0L;
                                    long nameLength;
                                    nameLength = readPackedUnsigned32(dataInput);
                                    byte[] nameBytes;
                                    // The packed name length is narrowed to int before the buffer
                                    // is allocated.
                                    nameBytes = new byte[(int)nameLength];
                                    com.google.common.io.ByteStreams.read(dataInput, nameBytes, 0, (int)nameLength);
                                    string name;
                                    name = java.lang.String.newhelper(nameBytes, 0, (int)nameLength, com.google.common.@base.Charsets.UTF_8);
                                    java.nio.@file.Path relativePath;
                                    relativePath = java.nio.@file.Paths.@get(name, new string[] { });
                                    // Rejects names that are absolute, rooted or climb out of the
                                    // archive folder. For example, "a/../../b" normalizes to
                                    // "../b" and is rejected. Path.startsWith compares whole
                                    // elements, so "..foo" is accepted.
                                    if (relativePath.isAbsolute() || relativePath.getRoot() != null || relativePath.normalize().startsWith(".."))
                                    {
                                        System.Exception nameError;
                                        nameError = new java.lang.RuntimeException(new java.lang.StringBuilder().append("Invalid archive entry name ").append(name).toString());
                                        throw nameError;
                                    }
                                    long size;
                                    // readInt is signed 32-bit, so a stored size of 2^31 or more
                                    // appears here as a negative long.
                                    size = dataInput.readInt();
                                    if (datFile.isCompressed())
                                    {
                                        compressedSize = dataInput.readInt();
                                    }
                                    DatFileInfo info;
                                    info = new DatFileInfo((DatFileUtilsHelpers)null);
                                    info.position = position;
                                    info.datFile = datFilePath;
                                    info.size = size;
                                    info.relativePath = relativePath;
                                    info.compressedSize = compressedSize;
                                    // Offsets here are relative to the end of the header and
                                    // advance by the bytes an entry occupies on disk. For
                                    // uncompressed sizes 10 and 20, the entries get offsets 0 and
                                    // 10.
                                    position += !datFile.isCompressed() ? size : compressedSize;
                                    files.add(info);
                                }
                                // Every header byte has now been consumed through the counter:
                                // magic, version, count and all entry records. This count is
                                // therefore the offset of the first entry's data.
                                long headerEnd = countingInput.getCount();
                                datFile.setHeaderEndIndex(headerEnd);
                                java.util.Iterator iterator = files.iterator();
                                // The shift runs only after the loop because the header length is
                                // unknown until the last entry is read. With a 50-byte header,
                                // offsets 0 and 10 become 50 and 60.
                                for (; iterator.hasNext(); )
                                {
                                    DatFileInfo entry = (DatFileInfo)iterator.next();
                                    entry.position += headerEnd;
                                }
                                datFile.addFiles(files);
                            }
                            catch (System.Exception error)
                            {
                                // The failure is kept so that the finally block can attach a close
                                // failure as suppressed instead of letting it replace this error.
                                dataError = error;
                                throw;
                            }
                            finally
                            {
                                if (dataInput != null)
                                {
                                    if (dataError != null)
                                    {
                                        try
                                        {
                                            // If the body has already failed, an exception from
                                            // close is added to that failure and the original
                                            // error still propagates.
                                            dataInput.close();
                                        }
                                        catch (System.Exception closeError)
                                        {
                                            java.lang.Throwable.instancehelper_addSuppressed(dataError, closeError);
                                        }
                                    }
                                    else
                                    {
                                        // When the body succeeded, an exception from close
                                        // propagates directly. The outer handler wraps it if it is
                                        // an IOException.
                                        dataInput.close();
                                    }
                                }
                            }
                        }
                        catch (System.Exception error)
                        {
                            countingError = error;
                            throw;
                        }
                        finally
                        {
                            if (countingInput != null)
                            {
                                if (countingError != null)
                                {
                                    try
                                    {
                                        // Each outer layer is closed in turn after the inner one,
                                        // using the same suppressed-exception handling.
                                        countingInput.close();
                                    }
                                    catch (System.Exception closeError)
                                    {
                                        java.lang.Throwable.instancehelper_addSuppressed(countingError, closeError);
                                    }
                                }
                                else
                                {
                                    countingInput.close();
                                }
                            }
                        }
                    }
                    catch (System.Exception error)
                    {
                        decryptingError = error;
                        throw;
                    }
                    finally
                    {
                        if (decryptingInput != null)
                        {
                            if (decryptingError != null)
                            {
                                try
                                {
                                    decryptingInput.close();
                                }
                                catch (System.Exception closeError)
                                {
                                    java.lang.Throwable.instancehelper_addSuppressed(decryptingError, closeError);
                                }
                            }
                            else
                            {
                                decryptingInput.close();
                            }
                        }
                    }
                }
                catch (System.Exception error)
                {
                    bufferedError = error;
                    throw;
                }
                finally
                {
                    if (bufferedInput != null)
                    {
                        if (bufferedError != null)
                        {
                            try
                            {
                                bufferedInput.close();
                            }
                            catch (System.Exception closeError)
                            {
                                java.lang.Throwable.instancehelper_addSuppressed(bufferedError, closeError);
                            }
                        }
                        else
                        {
                            bufferedInput.close();
                        }
                    }
                }
            }
            catch (java.io.IOException ioError)
            {
                // I/O failures from reading or closing are rethrown unchecked with the IOException
                // as the cause. RuntimeExceptions raised by the header, version and name checks
                // are not caught here and pass through unchanged.
                throw new java.lang.RuntimeException(((System.Exception)ioError));
            }
            // The returned object is the caller's instance, now holding the version, the header
            // end index and the offset-adjusted entries.
            return datFile;
        }
    }
}
