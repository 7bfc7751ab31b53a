/*
 * Reads one archive file in which every byte, header included, is stored nibble-swapped and
 * XOR-masked. The constructor checks the header and version, reads a packed file count and a table
 * of names and sizes, and turns each entry into an absolute offset into the data that follows the
 * table. The stream stays open afterwards, so ExtractFile and ReadFileBytes can seek to an entry
 * and copy or return its bytes. All reads pass through ReadBytes, which requires the exact count
 * and decrypts in place.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Text;

namespace Minotec.BenchmarkUtility
{
    /// <summary>
    /// Low level class for handling files inside the archive
    /// </summary>
    internal class ArchiveCore
    {
        /** Archive header is 'C' 'R' 'A' 'E' */
        const uint Header = 0x45415243;
        /// <summary>
        /// The constructor accepts only this exact version and throws on any other.
        /// </summary>
        const uint Version = 42;

        const byte XorMask = 0xda;

        /// <summary>
        /// Opened in the constructor and used for every later read. Each read method sets Position
        /// itself before reading, because the stream position is shared by all of them.
        /// </summary>
        FileStream fileStream;
        uint fileCount;

        /// <summary>
        /// One table entry. After construction, Position is an absolute offset in the archive
        /// stream and Size is the entry's byte length.
        /// </summary>
        internal class ArchiveFileInfo
        {
            string filename;
            long position;
            uint size;

            public string Filename
            {
                get { return filename; }
                set { filename = value; }
            }
            public long Position
            {
                get { return position; }
                set { position = value; }
            }
            public uint Size
            {
                get { return size; }
                set { size = value; }
            }
        }

        List<ArchiveFileInfo> fileInfos;

        /// <summary>
        /// Constructor to open a file stream
        /// </summary>
        /// <param name="archiveName">Name of archive file</param>
        public ArchiveCore(string archiveName)
        {
            fileStream = File.OpenRead(archiveName);

            // Check header
            uint header = ReadUint();
            if (header != Header)
            {
                throw new Exception("Invalid archive header");
            }

            // Check version
            uint version = ReadUint();
            if (version != Version)
            {
                throw new Exception("Invalid archive version");
            }

            // File count
            fileCount = ReadPackedUint();

            // Create file infos
            fileInfos = new List<ArchiveFileInfo>();
            // Data blocks follow the table back to back in table order, so each offset is the
            // running total of the earlier sizes. The offsets become absolute once the table's end
            // is known. Example: sizes 10 and 20 with the table ending at byte 50 give positions
            // 50 and 60.
            long curpos = 0;
            for (int fileId = 0; fileId < fileCount; fileId++)
            {
                ArchiveFileInfo fileInfo = new ArchiveFileInfo();
                // Stored names use '/', which is converted to '\' so callers compare against
                // backslash paths.
                fileInfo.Filename = ReadString().Replace('/', '\\');
                fileInfo.Size = ReadUint();
                fileInfo.Position = curpos;
                curpos += fileInfo.Size;

                fileInfos.Add(fileInfo);
            }
            long basepos = this.fileStream.Position;
            // Adjust positions
            fileInfos.ForEach(i => i.Position += basepos);
        }

        /// <summary>
        /// Get all file information structures
        /// </summary>
        /// <returns>IEnumerable oject for all file information structures</returns>
        public IEnumerable<ArchiveFileInfo> EnumFileInfos()
        {
            return fileInfos;
        }

        /// <summary>
        /// Extract a file and return file name
        /// </summary>
        /// <param name="fileInfo">File information</param>
        /// <param name="destinationPath">Destination path</param>
        /// <returns>Name of extracted file</returns>
        public string ExtractFile(ArchiveFileInfo fileInfo, string destinationPath)
        {
            string outputFile = Path.Combine(destinationPath, fileInfo.Filename);

            // Convert relative path to absolute path
            outputFile = Path.GetFullPath(outputFile);

            // The base path gets a trailing separator so that a sibling such as C:\out2 cannot
            // pass the prefix test for C:\out. An entry such as ..\x.txt resolves outside the base
            // and throws before any file is created. An empty destination means the current
            // directory.
            string basePath = Path.GetFullPath(string.IsNullOrEmpty(destinationPath) ? "." : destinationPath);
            if (!basePath.EndsWith(Path.DirectorySeparatorChar.ToString()) && !basePath.EndsWith(Path.AltDirectorySeparatorChar.ToString()))
            {
                basePath += Path.DirectorySeparatorChar;
            }
            if (!outputFile.StartsWith(basePath, StringComparison.OrdinalIgnoreCase))
            {
                throw new Exception("Invalid file name in archive: " + fileInfo.Filename);
            }

            Directory.CreateDirectory(Path.GetDirectoryName(outputFile));
            FileStream outputStream = File.Create(outputFile);

            // Locate to file position
            fileStream.Position = fileInfo.Position;

            // Copy file to destination
            long toRead = fileInfo.Size;
            // Copies in chunks of 512,000 bytes. Each chunk is read and decrypted by ReadBytes
            // before it is written, and only the first part bytes of the buffer are used.
            int bufferSize = 512 * 1000;
            byte[] buffer = new byte[bufferSize];
            while (toRead > 0)
            {
                int part = (toRead > bufferSize ? bufferSize : (int)toRead);
                ReadBytes(buffer, part);
                outputStream.Write(buffer, 0, part);

                toRead -= part;
            }

            outputStream.Close();

            return outputFile;
        }

        /// <summary>
        /// Read file bytes
        /// </summary>
        /// <param name="fileInfo">File information</param>
        /// <returns>File bytes</returns>
        public byte[] ReadFileBytes(ArchiveFileInfo fileInfo)
        {
            // Locate to file position
            fileStream.Position = fileInfo.Position;

            // Copy file to destination
            long toRead = fileInfo.Size;
            // Reads the whole entry into one array with a single ReadBytes call.
            byte[] buffer = new byte[toRead];

            ReadBytes(buffer, (int)toRead);
            return buffer;
        }


        #region Cryptor functions

        void Decrypt(byte[] data)
        {
            for (int i = 0; i < data.Length; i++)
            {
                // Swaps the byte's nibbles, then XORs the result with the mask.
                data[i] = (byte)(Rotate(data[i]) ^ XorMask);
            }
        }

        // Encryption not used, disable warning for unused function
#pragma warning disable 169
        void Encrypt(byte[] data)
        {
            for (int i = 0; i < data.Length; i++)
            {
                data[i] = Rotate((byte)(data[i] ^ XorMask));
            }
        }
#pragma warning restore 169

        #endregion

        #region Input functions

        byte ReadByte()
        {
            byte[] bytes = new byte[1];
            ReadBytes(bytes, 1);
            return bytes[0];
        }

        void ReadBytes(byte[] data, int count)
        {
            // A single Read call must return all count bytes; a short read throws instead of
            // retrying.
            int len = fileStream.Read(data, 0, count);
            if (len != count)
            {
                throw new Exception("Unable to read uint at file position " + fileStream.Position);
            }

            // Decrypts the whole array, not just count bytes, so callers rely only on the first
            // count bytes.
            Decrypt(data);
        }

        /// <summary>
        /// Little-endian base-128: each byte contributes its low 7 bits, and a set high bit means
        /// another byte follows. Example: decrypted bytes 0x96 0x01 give 0x16 + (0x01 &lt;&lt; 7) =
        /// 22 + 128 = 150.
        /// </summary>
        uint ReadPackedUint()
        {
            uint retval = 0;
            
            int shift = 0;
            byte b = 0;
            do
            {
                b = ReadByte();

                retval |= (uint)((b & 0x7f) << shift);
                shift += 7;
            } while ((b & 0x80) != 0);

            return retval;
        }

        string ReadString()
        {
            // Length-prefixed UTF-8: a packed byte count followed by that many bytes.
            int count = (int)ReadPackedUint();
            byte[] data = new byte[count];
            ReadBytes(data, count);

            return Encoding.UTF8.GetString(data);
        }

        uint ReadUint()
        {
            byte[] bytes = new byte[4];
            ReadBytes(bytes, 4);

            // Little-endian: decrypted bytes 0x01 0x02 0x00 0x00 give 0x0201 = 513.
            return (uint)(bytes[0] | bytes[1] << 8 | bytes[2] << 16 | bytes[3] << 24);
        }

        #endregion

        byte Rotate(byte x)
        {
            // Swaps the high and low nibbles, so 0x3C becomes 0xC3; applying it twice restores the
            // byte.
            return (byte)(((x >> 4) | (x << 4)) & 0xff);
        }
    }
}
