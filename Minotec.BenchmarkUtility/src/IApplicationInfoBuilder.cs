using System;
using System.Xml.Linq;

namespace Minotec.BenchmarkUtility
{
    /// <summary>
    /// Collects application, file, system and version data into the benchmark XML document.
    /// </summary>
    public interface IApplicationInfoBuilder
    {
        /// <summary>
        /// The file is located relative to basePath.
        /// </summary>
        void AddFile(string fileName, string basePath);

        /// <summary>
        /// displayName is the name shown for the file instead of fileName.
        /// </summary>
        void AddFile(string fileName, string basePath, string displayName);

        /// <summary>
        /// Adds every file under baseDir\subDir whose name matches the wildcard.
        /// </summary>
        void AddFilesInFolder(string baseDir, string subDir, string wildcard);

        /// <summary>
        /// Applications can set variables with Application Info Builder interface.
        /// </summary>
        /// <param name="name">Name of the variable</param>
        /// <param name="value">Value of the variable</param>
        void AddInfo(string name, string value);

        /// <summary>
        /// Applications can set xml variables with Application Info Builder interface.
        /// </summary>
        /// <param name="name">Name of the xml variable</param>
        /// <param name="xmlString">Xml in string form</param>
        void AddInfoXml(string name, string xmlString);

        /// <summary>
        /// Applications can set xml variables with Application Info Builder interface.
        /// </summary>
        /// <param name="xml">Xml element to set</param>
        void AddInfoXml(XElement xml);

        /// <summary>
        /// Adds correct system information to benchmark doc, if not already added
        /// </summary>
        /// <param name="systemInfo">Instance of ISystemInfo that has been initialized BEFORE calling this method!</param>
        void AddSystemInfo(ISystemInfo systemInfo);

        /// <summary>
        /// Applications can set variables with Application Info Builder interface.
        /// </summary>
        /// <param name="name">Name of the variable</param>
        /// <param name="time">Value of the variable, must be UTC</param>
        void AddTimeInfo(string name, DateTime time);

        /// <summary>
        /// User settings are stored apart from AddInfo variables and are read back with
        /// GetUserSetting.
        /// </summary>
        void AddUserSetting(string name, string value);

        /// <summary>
        /// Records the version numbers of the given product in the document.
        /// </summary>
        void AddVersionNumbers(Product product);

        /// <summary>
        /// Returns the benchmark XML document.
        /// </summary>
        /// <returns>Benchmark XML document.</returns>
        XElement GetBenchmarkXml();

        /// <summary>
        /// Applications can get variables with Application Info Builder interface.
        /// </summary>
        /// <param name="name">Name of the variable</param>
        /// <returns>Value of the variable</returns>
        string GetInfo(string name);

        /// <summary>
        /// Applications can get xml variables with Application Info Builder interface.
        /// </summary>
        /// <param name="name">Name of the xml variable</param>
        /// <returns>Xml as XElement</returns>
        XElement GetInfoXml(string name);

        /// <summary>
        /// Applications can get variables with Application Info Builder interface.
        /// </summary>
        /// <param name="name">Name of the variable</param>
        /// <returns>Value of the variable</returns>
        DateTime? GetTimeInfo(string name);

        /// <summary>
        /// Reads a value stored with AddUserSetting.
        /// </summary>
        string GetUserSetting(string name);

        /// <summary>
        /// Sets the benchmark XML document.
        /// </summary>
        /// <param name="resultXml">Benchmark XML document.</param>
        void SetBenchmarkXml(XElement resultXml);
    }
}
