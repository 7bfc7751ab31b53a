/*
 * Keeps a benchmark result XML tree in one field and reads and writes an "application_info"
 * section inside it. It also records a set of files whose checksums and metadata are written out
 * when the XML is fetched. SetBenchmarkXml must run first, because every add and get method works
 * on that tree. The add methods append "info" elements holding name/value pairs and create
 * application_info as the first child when needed. The get methods look entries up by name,
 * falling back to child elements named directly. GetBenchmarkXml adds identifier entries and a
 * file_info block, with checksums from a factory-created calculator, then returns the live tree.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace Minotec.BenchmarkUtility
{
    internal class ApplicationInfoBuilder : IApplicationInfoBuilder
    {
        /// <summary>
        /// Maps a normalized display name to the combined path. A second file that normalizes to
        /// the same key replaces the first, and AddFileInfo writes one entry per key.
        /// </summary>
        Dictionary<string, string> fileNames = new Dictionary<string, string>();
        /// <summary>
        /// The result tree that every add and get method works on. It stays null until
        /// SetBenchmarkXml assigns a copy, so that call must come first.
        /// </summary>
        XElement benchmarkResult;

        #region IApplicationInfoBuilder Members

        public void AddFile(string fileName, string basePath)
        {
            AddFile(fileName, basePath, null);
        }

        public void AddFile(string fileName, string basePath, string displayName)
        {
            // A null or empty display name falls back to the relative file name, so files added
            // without one are keyed by their path.
            if (string.IsNullOrEmpty(displayName))
            {
                displayName = fileName;
            }

            // We remove restricted patten in key -> ., /, \
            displayName = displayName.Replace(".", string.Empty);
            // Example: "bin/App.exe" becomes "bin/Appexe" after dot removal, then "bin_Appexe"
            // here, and "bin_appexe" after lowercasing.
            displayName = displayName.Replace("/", "_");
            displayName = displayName.Replace("\\", "_");

            // We need lower key
            displayName = displayName.ToLowerInvariant();

            // Indexer assignment rather than Add, so a repeated key overwrites instead of
            // throwing. basePath is joined only into the stored path; the key keeps the relative
            // part.
            fileNames[displayName] = Path.Combine(basePath, fileName);
        }

        public void AddFilesInFolder(string baseDir, string subDir, string wildcard)
        {
            string combinedDir = Path.Combine(baseDir, subDir);
            // A missing folder adds nothing and raises no error.
            if (Directory.Exists(combinedDir))
            {
                string[] files = Directory.GetFiles(combinedDir, wildcard);
                foreach (string file in files)
                {
                    FileInfo dependencyFileInfo = new FileInfo(file);
                    string shortFileName = dependencyFileInfo.Name;

                    string filename;
                    // With a subfolder the key carries it: subDir "plugins" and "a.dll" give the
                    // key "plugins_adll". The stored path is still baseDir joined with the
                    // relative name.
                    if (subDir.Length > 0)
                        filename = Path.Combine(subDir, shortFileName);
                    else
                        filename = shortFileName;

                    AddFile(filename, baseDir);
                }
            }
        }

        public void AddInfo(string name, string value)
        {
            // Entries are only appended, so repeated names accumulate and the getters return the
            // earliest one.
            XElement infoElement = benchmarkResult.Element("application_info");
            if (infoElement == null)
            {
                infoElement = new XElement("application_info");
                benchmarkResult.AddFirst(infoElement);
            }
            XElement info = new XElement("info");
            infoElement.Add(info);
            XElement nameElement = new XElement("name", name);
            info.Add(nameElement);
            XElement valueElement = new XElement("value", value);
            info.Add(valueElement);
        }

        public void AddInfoXml(string name, string xmlString)
        {
            try
            {
                // Parsing happens before any change to the tree, so malformed or empty text is
                // swallowed by the catch below and adds nothing.
                XElement xml = XElement.Parse(xmlString);
                XElement infoElement = benchmarkResult.Element("application_info");
                if (infoElement == null)
                {
                    infoElement = new XElement("application_info");
                    benchmarkResult.AddFirst(infoElement);
                }

                XElement info = new XElement("info");
                XElement nameElement = new XElement("name", name);
                info.Add(nameElement);
                XElement valueElement = new XElement("value");
                valueElement.Add(xml);
                info.Add(valueElement);
                infoElement.Add(info);
            }
            catch (Exception) { }
        }

        public void AddInfoXml(XElement xml)
        {
            try
            {
                XElement infoElement = benchmarkResult.Element("application_info");
                if (infoElement == null)
                {
                    infoElement = new XElement("application_info");
                    benchmarkResult.AddFirst(infoElement);
                }

                // The element goes directly under application_info without an info wrapper, so
                // GetInfo and GetInfoXml reach it only through the fallback lookup by element
                // name.
                infoElement.Add(xml);
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Adds system information to the application info block.
        /// </summary>
        public void AddSystemInfo(ISystemInfo systemInfo)
        {
            // With a null systemInfo each value is an empty string. For the storage entry,
            // XElement.Parse rejects that empty string, so AddInfoXml adds nothing for it.
            AddInfo(ApplicationInfoName.SystemCPU, systemInfo != null ? systemInfo.GetCPUName() : string.Empty);
            AddInfo(ApplicationInfoName.SystemGPU, systemInfo != null ? systemInfo.GetGPUName() : string.Empty);
            AddInfo(ApplicationInfoName.SystemOS, systemInfo != null ? systemInfo.GetOperatingSystem() : string.Empty);
            AddInfo(ApplicationInfoName.SystemMemory, systemInfo != null ? systemInfo.GetMemory().ToString("D") : string.Empty);
            AddInfoXml(ApplicationInfoName.SystemStorage, systemInfo != null ? systemInfo.GetStorageInfo() : string.Empty);
        }

        public void AddTimeInfo(string name, DateTime time)
        {
            // "o" is the round-trip ISO 8601 format, which GetTimeInfo reads back with
            // DateTime.TryParse.
            AddInfo(name, time.ToString("o"));
        }

        public void AddUserSetting(string name, string value)
        {
            // The prefix keeps user settings apart from other names; GetUserSetting adds the same
            // prefix when reading.
            AddInfo("usersetting_" + name, value);
        }

        public void AddVersionNumbers(Product product)
        {
            AddInfo(ApplicationInfoName.ApplicationVersion, VersionNumbers.Instance.UiVersion);
        }

        public XElement GetBenchmarkXml()
        {
            // Runs on every call, so calling this twice appends a second InstallId entry. It also
            // guarantees that application_info exists for the query below.
            AddInfo(ApplicationInfoName.InstallId, Identifier.InstallId);
            // The upgrade key is added only when no info entry already carries that name, so one
            // that arrived with the SetBenchmarkXml input is kept.
            IEnumerable<XElement> key = benchmarkResult.Element("application_info").Elements("info").Where(info => info.Element("name").Value == ApplicationInfoName.UpgradeKey);
            var foo = key.FirstOrDefault();
            if (foo == null)
            {
                AddInfo(ApplicationInfoName.UpgradeKey, Identifier.KeyHash);
            }
            AddFileInfo();
            // The internal element itself is returned, so edits by the caller change the builder's
            // state.
            return benchmarkResult;
        }

        public string GetInfo(string name)
        {
            IEnumerable<XElement> retval = GetInfoElements(name);
            // Null means there is no application_info, and an empty sequence means no match; both
            // give an empty string.
            if (retval == null)
            {
                return string.Empty;
            }

            XElement info = retval.FirstOrDefault();
            if (info == null)
            {
                return string.Empty;
            }

            // Value joins all descendant text, so for an entry added by AddInfoXml it returns the
            // nested element's text without markup.
            return info.Value;
        }

        public XElement GetInfoXml(string name)
        {
            IEnumerable<XElement> retval = GetInfoElements(name);
            if (retval == null)
            {
                return null;
            }

            XElement info = retval.FirstOrDefault();
            if (info == null)
            {
                return null;
            }

            // This is the value element (or the legacy element), not the info wrapper.
            return info;
        }

        public DateTime? GetTimeInfo(string name)
        {
            string value = GetInfo(name);

            DateTime time;
            // GetInfo returns an empty string rather than null when nothing matches, and that
            // fails TryParse, so a missing entry yields null.
            if (value != null && DateTime.TryParse(value, out time))
            {
                return time;
            }

            return null;
        }

        public string GetUserSetting(string name)
        {
            string settingName = "usersetting_" + name;
            return GetInfo(settingName);
        }

        public void SetBenchmarkXml(XElement resultXml)
        {
            // The XElement copy constructor makes a deep copy, so later changes to the caller's
            // element do not reach the builder.
            benchmarkResult = new XElement(resultXml);
        }

        #endregion

        /// <summary>
        /// Called from GetBenchmarkXml. Hands every registered path to a checksum calculator and
        /// writes one info element per key with its name, checksum and full path.
        /// </summary>
        private void AddFileInfo()
        {
            // With no files registered nothing is written, not even an empty file_info element.
            if (fileNames.Count > 0)
            {
                IFileChecksumCalculator fileChecksumCalculator = BenchmarkUtilityFactory.Instance.CreateFileChecksumCalculator();
                fileChecksumCalculator.AddFiles(fileNames.Values);
                fileChecksumCalculator.CalculateChecksums();
                // Checksums are keyed by the full paths passed in, so they are looked up with
                // fileNames[file] below. The indexer throws if a path has no entry.
                Dictionary<string, string> checksums = fileChecksumCalculator.GetChecksums();

                XElement infoElement = benchmarkResult.Element("application_info");
                if (infoElement == null)
                {
                    infoElement = new XElement("application_info");
                    benchmarkResult.AddFirst(infoElement);
                }

                XElement fileElement = benchmarkResult.Element("file_info");
                if (fileElement == null)
                {
                    fileElement = new XElement("file_info");
                    infoElement.Add(fileElement);
                }

                foreach (string file in fileNames.Keys)
                {
                    XElement info = new XElement("info");
                    fileElement.Add(info);
                    XElement name = new XElement("name", file);
                    info.Add(name);
                    XElement checksum = new XElement("checksum", checksums[fileNames[file]]);
                    info.Add(checksum);
                    XElement fullPath = new XElement("full_path", fileNames[file]);
                    info.Add(fullPath);

                    FileInfo fInfo = new FileInfo(fileNames[file]);
                    // Timestamps and length are added only when the file exists; the name,
                    // checksum and path are written either way.
                    if (fInfo.Exists)
                    {
                        XElement ctime = new XElement("creation_time", fInfo.CreationTime.ToString("o"));
                        info.Add(ctime);
                        XElement wtime = new XElement("last_write_time", fInfo.LastWriteTime.ToString("o"));
                        info.Add(wtime);
                        XElement size = new XElement("length", fInfo.Length.ToString("D"));
                        info.Add(size);
                    }
                }
            }
        }

        private void AddTestVersions(Product product)
        {
            XElement resultInfo = benchmarkResult.Element("application_info");
            XElement infoElement = benchmarkResult.Element("test_versions");
            if (infoElement == null)
            {
                infoElement = new XElement("test_versions");
                resultInfo.Add(infoElement);
            }
            infoElement.RemoveAll();

            foreach (BenchmarkTestType benchmarkTestType in BenchmarkTestType.AllProper)
            {
                if (!benchmarkTestType.BelongsToProduct(product))
                {
                    continue;
                }

                XElement testVersion = new XElement("test_version");

                string version = VersionNumbers.Instance.GetVersion(benchmarkTestType);

                testVersion.SetAttributeValue("test", benchmarkTestType.Name);
                testVersion.SetAttributeValue("version", version);
                infoElement.Add(testVersion);
            }
        }

        private IEnumerable<XElement> GetInfoElements(string name)
        {
            // Null here tells callers that there is no application_info at all.
            if (benchmarkResult.Element("application_info") == null)
            {
                return null;
            }

            // Entries lacking a name or value element are skipped rather than throwing, and the
            // query yields the value elements themselves.
            IEnumerable<XElement> retval = benchmarkResult.Element("application_info").Elements("info").Where(info => info.Element("value") != null && info.Element("name") != null && info.Element("name").Value == name).Select(info => info.Element("value"));
            // Due to a bug in old versions, names were not stored in correct location
            if (retval.Count() == 0)
            {
                // The fallback matches children of application_info whose element name equals the
                // requested name. This is also where AddInfoXml(XElement) places its elements.
                retval = benchmarkResult.Element("application_info").Elements(name);
            }
            return retval;
        }
    }
}
