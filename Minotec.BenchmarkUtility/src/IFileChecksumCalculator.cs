/*
 * File names are collected through AddFile or AddFiles, CalculateChecksums runs over them, and
 * GetChecksums returns a string-to-string dictionary.
 */
using System;
using System.Collections.Generic;
using System.Security.Cryptography;

namespace Minotec.BenchmarkUtility
{
    public interface IFileChecksumCalculator
    {
        void AddFile(string fileName);

        void AddFiles(IEnumerable<string> fileNames);

        void CalculateChecksums();

        Dictionary<String, String> GetChecksums();
    }
}
