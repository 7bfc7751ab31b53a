using System;
using System.IO;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace Minotec.BenchmarkUtility
{
    /// <summary>
    /// Handles .fmop archives
    /// </summary>
    internal class ArchiveReader : IArchiveReader
    {
        /// <summary>
        /// Holds only one archive. Calling AddArchiveFile again replaces it, while the list of
        /// extracted files is kept.
        /// </summary>
        ArchiveCore core;
        List<string> extractedFiles = new List<string>();

        /// <summary>
        /// Constructor, initializes all variables
        /// </summary>
        public ArchiveReader()
        {
        }

        #region IArchiveReader Members

        /// <summary>
        /// Add extraction archive file
        /// </summary>
        /// <param name="archiveName">File name of archive</param>
        public void AddArchiveFile(string archiveName)
        {
            core = new ArchiveCore(archiveName);
        }

        /// <summary>
        /// Errors are ignored per file, so one locked file does not stop the rest from being
        /// deleted.
        /// </summary>
        public void DeleteExtractedFiles()
        {
            foreach (string extractedFileName in extractedFiles)
            {
                try
                {
                    File.Delete(extractedFileName);
                    String Dir = Path.GetDirectoryName(extractedFileName);
                    string[] dirs = Directory.GetDirectories(Dir);
                    if (dirs.Length > 0)
                    {
                        continue;
                    }
                    string[] fileList = Directory.GetFiles(Dir);
                    if (fileList.Length > 0)
                    {
                        continue;
                    }
                    // A folder is removed only when it is left completely empty, and only the
                    // file's own folder; parent folders stay.
                    Directory.Delete(Dir, false);
                }
                catch (Exception)
                { }
            }
        }

        /// <summary>
        /// Extract files from archive
        /// </summary>
        /// <param name="fileName">File name to extract</param>
        /// <param name="destinationPath">Destination folder</param>
        /// <returns></returns>
        public string Extract(string fileName, string destinationPath)
        {
            // Throws NullReferenceException if AddArchiveFile has not been called. Only the first
            // matching entry is extracted.
            foreach (ArchiveCore.ArchiveFileInfo fileInfo in core.EnumFileInfos())
            {
                // Filenames are case insensitive
                if (string.Equals(fileName, fileInfo.Filename, StringComparison.InvariantCultureIgnoreCase))
                {
                    string extractedFile = core.ExtractFile(fileInfo, destinationPath);
                    extractedFiles.Add(extractedFile);
                    return extractedFile;
                }
            }

            // Archive names use backslashes, so a name given with '/' is not found.
            throw new Exception("File " + fileName + " not found in archive");
        }

        /// <summary>
        /// Extract all files to destination path
        /// </summary>
        /// <param name="destinationPath">Destination folder</param>
        public void ExtractAll(string destinationPath)
        {
            // If one entry fails, for example because of an unsafe path, extraction stops. Files
            // already written remain tracked for deletion.
            foreach (ArchiveCore.ArchiveFileInfo fileInfo in core.EnumFileInfos())
            {
                string extractedFile = core.ExtractFile(fileInfo, destinationPath);
                extractedFiles.Add(extractedFile);
            }
        }

        /// <summary>
        /// Read a file from archive without extracting it
        /// </summary>
        /// <param name="fileName">File name to read</param>
        /// <returns>File contents as bytes</returns>
        public byte[] ReadFileBytes(string fileName)
        {
            foreach (ArchiveCore.ArchiveFileInfo fileInfo in core.EnumFileInfos())
            {
                // Search for filename
                if (string.Equals(fileName, fileInfo.Filename, StringComparison.InvariantCultureIgnoreCase))
                {
                    // The bytes are returned raw. The UTF-8 string built on the next line is not
                    // used.
                    byte[] stream = core.ReadFileBytes(fileInfo);
                    string result = Encoding.UTF8.GetString(stream);
                    return stream;
                }
            }
            throw new Exception("File " + fileName + " not found in archive");
        }

        #endregion

    }
}
