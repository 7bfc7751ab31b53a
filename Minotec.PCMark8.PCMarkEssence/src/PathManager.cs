using System;
using System.Globalization;
using System.IO;
using Minotec.BenchmarkUtility;

namespace Minotec.PCMark8.PCMarkEssence
{
    /// <summary>
    /// The folders the program works in: its binaries (the folder it runs from), its data files
    /// (the data folder next to the binaries), logs and results (under Documents\PCMark 8) and its
    /// temporary files, and the file-name rules for saved and exported results.
    /// </summary>
    public static class PathManager
    {
        private const string ResultFileExtension = "pcmark-8-result";

        public static string BaseBinaryPath()
        {
            return AppDomain.CurrentDomain.BaseDirectory;
        }

        public static string BaseDataPath()
        {
            return Path.Combine(BaseBinaryPath(), "data");
        }

        public static string GetDataPath(string fileName)
        {
            return Path.Combine(BaseDataPath(), fileName);
        }

        public static string BaseLogPath()
        {
            return PathUtil.GetBaseLogPathEnsuringExists();
        }

        /// <summary>
        /// The program's own folder under the user's temporary folder; created when missing.
        /// </summary>
        public static string BaseTempPath()
        {
            string tempPath = Path.Combine(Path.GetTempPath(), "PCMark 8");
            EnsureDirExists(tempPath);
            return tempPath;
        }

        /// <summary>
        /// Deletes everything inside BaseTempPath, leaving the folder itself.
        /// </summary>
        public static void ClearTemp()
        {
            var tempDir = new DirectoryInfo(BaseTempPath());
            foreach (FileInfo file in tempDir.GetFiles())
            {
                file.Delete();
            }
            foreach (DirectoryInfo dir in tempDir.GetDirectories())
            {
                dir.Delete(true);
            }
        }

        public static string DefaultSavePath()
        {
            return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "PCMark 8", "Results");
        }

        /// <summary>
        /// The root of the drive the operating system runs from, e.g. "C:\". Where there is no
        /// system directory (not Windows) it is the root of the file system.
        /// </summary>
        public static string SystemDrivePath()
        {
            string systemDirectory = Environment.SystemDirectory;
            return Path.GetPathRoot(string.IsNullOrEmpty(systemDirectory) ? Path.GetTempPath() : systemDirectory);
        }

        public static void EnsureDirExists(string path)
        {
            if (!Directory.Exists(path))
            {
                Directory.CreateDirectory(path);
            }
        }

        /// <summary>
        /// Gives the file name the extension, replacing another one: "run1.xml" with "pdf" gives
        /// "run1.pdf", "export" gives "export.pdf"; a name that already has it (in any case) is kept.
        /// </summary>
        public static string EnsureExtension(string fileName, string extension)
        {
            if (string.Equals(Path.GetExtension(fileName), "." + extension, StringComparison.OrdinalIgnoreCase))
            {
                return fileName;
            }
            return Path.ChangeExtension(fileName, extension);
        }

        /// <summary>
        /// A result file name without a folder goes to the default save folder, and it gets the
        /// result file extension.
        /// </summary>
        public static string NormalizeDefaultDirResultFileName(string fileName)
        {
            return InDefaultSaveDir(fileName, ResultFileExtension);
        }

        /// <summary>
        /// A file name without a folder goes to the default save folder; the extension is ensured.
        /// </summary>
        private static string InDefaultSaveDir(string fileName, string extension)
        {
            if (Path.GetDirectoryName(fileName) == "")
            {
                fileName = Path.Combine(Options.Default.DefaultSavePath, fileName);
            }
            return EnsureExtension(fileName, extension);
        }

        /// <summary>
        /// Makes a file name that no existing file has. An empty name becomes a time-stamped
        /// "PCMark_8_..." name in the default save folder, a name without a folder goes to that
        /// folder, and the extension is ensured; if the file exists, " (2)", " (3)"... is added
        /// before the extension until the name is free.
        /// </summary>
        public static string UniquifyFileName(string fileName, string extension)
        {
            if (string.IsNullOrEmpty(fileName))
            {
                fileName = "PCMark_8_" + DateTime.Now.ToString("yyyyMMdd_HHmmss", CultureInfo.InvariantCulture);
            }
            fileName = InDefaultSaveDir(fileName, extension);

            string directory = Path.GetDirectoryName(fileName);
            string baseName = Path.GetFileNameWithoutExtension(fileName);
            string candidate = fileName;
            for (int count = 2; File.Exists(candidate) || Directory.Exists(candidate); count++)
            {
                candidate = Path.Combine(directory, baseName + " (" + count + ")." + extension);
            }
            return candidate;
        }
    }
}
