using System;
using System.Linq;

namespace Minotec.BenchmarkUtility
{
    /// <summary>
    /// Reads files from one or more indexed archives without unpacking them to disk first.
    /// </summary>
    public interface IArchiveReader
	{
        /// <summary>
        /// Indexes the archive and adds it to the list of archives that contain files.
        /// If the archive does not exists it will be ignored.
        /// ReadFileBytes will looks for files in all archives added.
        /// Shouldn't be called after ReadFileBytes has been called.
        /// </summary>
        /// <param name="archiveName">
        /// Path and filename of the archive (full path).
        /// </param>
        void AddArchiveFile(string archiveName);

        /// <summary>
        /// Deletes the extracted files. extract should be called before
        /// this function so it knows where/if it has extracted a file.
        /// </summary>
        void DeleteExtractedFiles();

        /// <summary>
        /// Extracts a file from a archive to the specified location from
        /// the first archive containing a matching filename. The filename in
        /// the archive and the specified destination don't need to match.
        /// </summary>
        /// <param name="fileName">Filename in the archive to extract (no path).</param>
        /// <param name="destinationPath">Path to where to extract the file.</param>
        /// <returns>Full path to the extracted file.</returns>
        string Extract(string fileName, string destinationPath);

        /// <summary>
        /// Extracts all files from all indexed archives to the specified location.
        /// </summary>
        void ExtractAll(string destinationPath);

        /// <summary>
        /// Reads the specified file from a archive.
        /// </summary>
        /// <param name="fileName">File to read (no path).</param>
        /// <returns>Byte stream containing the file.</returns>
        byte[] ReadFileBytes(string fileName);
    }

}
