/*
 * Paths are queued with AddFile or AddFiles, hashed in one pass by CalculateChecksums, and read
 * back through GetChecksums as a map keyed by each path exactly as it was added.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace Minotec.BenchmarkUtility
{
    /// <summary>
    /// SHA-1 checksums, as lower-case hex, of a set of files. A file that cannot be read gets an
    /// empty checksum, so every added file has an entry.
    /// </summary>
    internal class FileChecksumCalculator : IFileChecksumCalculator
    {
        /// <summary>
        /// Keeps duplicates and is never emptied, so every later CalculateChecksums call hashes all
        /// files added so far.
        /// </summary>
        private readonly List<string> files = new List<string>();

        private readonly Dictionary<string, string> checksums = new Dictionary<string, string>();

        public void AddFile(string fileName)
        {
            files.Add(fileName);
        }

        public void AddFiles(IEnumerable<string> fileNames)
        {
            files.AddRange(fileNames);
        }

        public void CalculateChecksums()
        {
            // Each call starts from scratch, so a file that has changed since the last pass gets
            // its new hash.
            checksums.Clear();
            using (SHA1 sha1 = SHA1.Create())
            {
                foreach (string file in files)
                {
                    // The same path added twice is hashed once, but two spellings of one file
                    // (such as different case) count as separate entries.
                    if (checksums.ContainsKey(file))
                    {
                        continue;
                    }

                    string checksum = string.Empty;
                    try
                    {
                        // FileShare.ReadWrite lets a file that another process is still writing be
                        // opened and hashed as it stands.
                        using (FileStream stream = new FileStream(file, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                        {
                            StringBuilder hex = new StringBuilder();
                            foreach (byte b in sha1.ComputeHash(stream))
                            {
                                // Each byte becomes two lower-case hex digits, so the 20-byte
                                // SHA-1 gives 40 characters; for example 0x0A becomes "0a".
                                hex.Append(b.ToString("x2"));
                            }
                            checksum = hex.ToString();
                        }
                    }
                    catch (IOException)
                    {
                    }
                    catch (UnauthorizedAccessException)
                    {
                    }
                    checksums[file] = checksum;
                }
            }
        }

        public Dictionary<String, String> GetChecksums()
        {
            // The caller gets a copy, so changing it leaves the stored checksums untouched.
            return new Dictionary<string, string>(checksums);
        }
    }
}
