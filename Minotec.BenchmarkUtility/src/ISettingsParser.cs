using System.Collections.Generic;
using System.Xml.Linq;

namespace Minotec.BenchmarkUtility
{
    /// <summary>
    /// Reads typed values and resolves file paths from the settings XML.
    /// </summary>
    public interface ISettingsParser
    {
        XElement Settings { get; set; }

        /// <summary>
        /// Returns path of given archive name. Archive like files must be bundled
        /// to a archive (ZIP format for now) to save file open handles.
        /// </summary>
        /// <param name="name">Name of the archive file without path.</param>
        string GetArchiveFilePath(string name);

        /// <summary>
        /// Returns path of given bin file name. Binary files can be compiled
        /// into UI Application with P/Invoke or .NET references. They should
        /// be stored on disk only to save resources.
        /// </summary>
        /// <param name="name">Name of the bin file without path.</param>
        string GetBinFilePath(string name);

        /// <summary>
        /// The overload without a default leaves a missing name up to the implementation. The
        /// overloads with defaultvalue supply one.
        /// </summary>
        bool GetBoolValue(string name);

        bool GetBoolValue(string name, bool defaultvalue);

        /// <summary>
        /// Returns path of given data file name.
        /// </summary>
        /// <param name="name">Name of the data file without path.</param>
        string GetDataFilePath(string name);

        double GetDoubleValue(string name);

        double GetDoubleValue(string name, double defaultvalue);

        long GetLongValue(string name);

        long GetLongValue(string name, long defaultvalue);

        /// <summary>
        /// Returns a path to temporary file in given name.
        /// </summary>
        /// <param name="name">Name of the temp file without path.</param>
        string GetTempFilePath(string name);

        /// <summary>
        /// Returns a path to unique temporary file in given name.
        /// </summary>
        /// <param name="name">Name of the temp file without path.</param>
        string GetUniqueTempFilePath(string name);

        string GetValue(string name);

        string GetValue(string name, string defaultvalue);

        /// <summary>
        /// All values stored under a repeated name.
        /// </summary>
        IEnumerable<string> GetValues(string name);

        /// <summary>
        /// Replaces Settings with the parsed xml.
        /// </summary>
        void SetXml(string xml);

        /// <summary>
        /// String form of the settings in normalized form, as opposed to ToString.
        /// </summary>
        string ToNormalizedString();

        /// <summary>
        /// Redeclared with new so that it is part of the interface contract.
        /// </summary>
        new string ToString();
    }
}
