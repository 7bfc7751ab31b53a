/*
 * Prints version-resource details to the console for every .exe and .dll found under the current
 * directory. PrintVersionInfos collects the files through GetVersionInfos and writes one block per
 * file with PrintVersionInfo, with a blank line after each block.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics;
using System.IO;

namespace Minotec.BenchmarkUtility.Public
{
    public sealed class VersionInfo
    {
        public static void PrintVersionInfo(FileVersionInfo info)
        {
            // Fields missing from a file's version resource print as empty text after their label.
            Console.WriteLine("Company name:     {0}", info.CompanyName);
            Console.WriteLine("File:             {0}", info.FileName);
            Console.WriteLine("File name:        {0}", info.OriginalFilename);
            Console.WriteLine("File version:     {0}", info.FileVersion);
            Console.WriteLine("File description: {0}", info.FileDescription);
            Console.WriteLine("Product name:     {0}", info.ProductName);
            Console.WriteLine("Product version:  {0}", info.ProductVersion);
        }

        public static void PrintVersionInfos()
        {
            ICollection<FileVersionInfo> vResults = GetVersionInfos("*.exe", "*.dll");

            Console.WriteLine("Version information: ");
            Console.WriteLine();

            foreach (FileVersionInfo info in vResults)
            {
                PrintVersionInfo(info);
                Console.WriteLine();
            }
        }

        /// <summary>
        /// This does a search for .exe and .dll files on all directories and
        /// subdirectories relative to the current directory.
        /// </summary>
        private static ICollection<FileVersionInfo> GetVersionInfos(params string[] fileExts)
        {
            List<string> allFiles = new List<string>();
            foreach (var ext in fileExts)
            {
                // Searches the whole tree below the current directory for each pattern in turn, so
                // all .exe results come before the .dll results; an unreadable subdirectory makes
                // GetFiles throw.
                string[] newFiles = Directory.GetFiles(Environment.CurrentDirectory, ext, SearchOption.AllDirectories);
                allFiles.AddRange(newFiles);
            }

            Collection<FileVersionInfo> vResults = new Collection<FileVersionInfo>();
            foreach (string file in allFiles)
            {
                // Returns an object even for a file with no version resource, in which case its
                // fields are null.
                FileVersionInfo info = FileVersionInfo.GetVersionInfo(file);
                vResults.Add(info);
            }

            return vResults;
        }
    }
}
