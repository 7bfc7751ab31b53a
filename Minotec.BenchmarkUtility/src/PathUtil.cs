/*
 * Builds log paths under the user's Personal folder, makes timestamped file names, and trims a log
 * file to its last 1000 lines. Only the two Ensure methods create the log folder; the other
 * getters return paths that may not exist yet.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Reflection;

namespace Minotec.BenchmarkUtility
{
    public class PathUtil
    {
        public static void EnsureBaseLogPathExists()
        {
            var logBasePath = GetBaseLogPath();
            if (!Directory.Exists(logBasePath))
            {
                Directory.CreateDirectory(logBasePath);
            }
        }

        /// <summary>
        /// Inserts an underscore and a 14-digit local timestamp before the extension of the full
        /// path, so run.log becomes run_&lt;timestamp&gt;.log in the same directory. A root path,
        /// or a name with no base part such as ".log", throws.
        /// </summary>
        public static string GenerateTimestampedFileName(string logFilePath)
        {
            var timestampStr = DateTime.Now.ToString("yyyyMMddhhmmss", CultureInfo.InvariantCulture);
            logFilePath = Path.GetFullPath(logFilePath);
            var pathBase = Path.GetDirectoryName(logFilePath);
            if (pathBase == null)
            {
                throw new InvalidOperationException("Log file path is invalid " + logFilePath);
            }
            var nameBase = Path.GetFileNameWithoutExtension(logFilePath);
            if (string.IsNullOrEmpty(nameBase))
            {
                throw new InvalidOperationException("Log file path is invalid " + logFilePath);
            }
            var extension = Path.GetExtension(logFilePath);
            logFilePath = Path.Combine(pathBase, nameBase + "_" + timestampStr + extension);
            return logFilePath;
        }

        public static string GetAssemblyDirectory()
        {
            var codeBase = Assembly.GetExecutingAssembly().Location;
            var path = Path.GetDirectoryName(codeBase);
            return path;
        }

        public static string GetBaseLogPath()
        {
            var path = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            // Product.Current.Name supplies the folder between Personal and Log, and it also names
            // the file in GetSimpleBenchmarkLogPath.
            var logBasePath = Path.Combine(path, Product.Current.Name, "Log");
            return logBasePath;
        }

        public static string GetBaseLogPathEnsuringExists()
        {
            EnsureBaseLogPathExists();
            return GetBaseLogPath();
        }

        public static string GetSimpleBenchmarkLogPath()
        {
            return Path.Combine(GetBaseLogPath(), Product.Current.Name + ".log");
        }

        /// <summary>
        /// Renames the log to a timestamped name, reads it back while keeping only the last 1000
        /// lines, writes those lines to the original path and then deletes the renamed copy.
        /// </summary>
        public static void ManageLogFileSizeByRemovingFirstLines(string path)
        {
            try
            {
                string tempFilePath = GenerateTimestampedFileName(path);
                File.Move(path, tempFilePath);
                var circ = new LinkedList<string>();

                using (var fileStream = File.OpenRead(tempFilePath))
                {
                    using (var sr = new StreamReader(fileStream))
                    {
                        string line;
                        while ((line = sr.ReadLine()) != null)
                        {
                            circ.AddLast(line);
                            // Dropping the oldest line once the count passes 1000 keeps memory
                            // bounded by the window rather than by the file size.
                            if (circ.Count > 1000)
                            {
                                circ.RemoveFirst();
                            }
                        }
                    }
                }
                // Every exception is swallowed. If a step after the Move fails, the content stays
                // under the timestamped name and the original path may be missing.
                File.WriteAllLines(path, circ);
                File.Delete(tempFilePath);
            }
            catch (Exception)
            {
                // Was unable to trim the log file.
            }
        }
    }
}
