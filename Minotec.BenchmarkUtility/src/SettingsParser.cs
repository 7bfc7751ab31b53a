/*
 * Answers typed lookups against a settings element whose children each hold a name and a value
 * element. Every lookup goes through GetValues, which first tries names of the form
 * "name:platform…" that match the "platform" setting and otherwise falls back to an exact name
 * match. GetValue takes the first hit or a default, and the path, bool, long and double getters
 * build on it. Settings or SetXml must supply the element before any lookup. The platform is
 * cached on first use, so settings replaced later keep the old platform.
 */
using System;
using System.IO;
using System.Linq;
using System.Collections.Generic;
using System.Xml.Linq;

namespace Minotec.BenchmarkUtility
{
    class SettingsParser : ISettingsParser
    {
        #region fields & properties
        private string platform = null;
        private XElement settings;
        
        public XElement Settings
        {
            get { return settings; }
            set { settings = value; }
        }
        
        private string Platform
        {
            get
            {
                // The name is compared whole, so a suffixed "platform:x" entry is not found here;
                // a missing entry is cached as an empty string, so the query runs only once.
                if (platform == null)
                {
                    var values =
                        from setting in settings.Elements()
                        where (string) setting.Element("name") == "platform"
                        select (string) setting.Element("value");

                    string x = values.FirstOrDefault();
                    platform = (x == null) ? string.Empty : x;
                }
                return platform;
            }
        }
        #endregion




        #region methods

        /// <summary>
        /// When "archive" has any non-empty value, the raw value of name is returned unchanged;
        /// otherwise it resolves like a data file against base_data_path.
        /// </summary>
        public string GetArchiveFilePath(string name)
        {
            string archivePath = GetValue("archive");

            string bathPath = GetValue(name);
            if (archivePath != string.Empty)
                return bathPath;
            else
                return GetDataFilePath(name);
        }


        public string GetBinFilePath(string name)
        {
            string result = GetValue(name);
            // Empty values stay empty and rooted paths are returned as is; "tool.exe" with
            // base_binary_path "C:\bin" gives "C:\bin\tool.exe".
            if (result != string.Empty && Path.IsPathRooted(result) == false)
                result = Path.Combine(GetValue("base_binary_path"), result);
            return result;
        }


        public bool GetBoolValue(string name)
        {
            return GetBoolValue(name, false);
        }


        /// <summary>
        /// Integer text is true when non-zero ("0" false, "2" true); otherwise only "true" or
        /// "false" in any case are accepted and other text throws. A missing setting returns
        /// defaultvalue.
        /// </summary>
        public bool GetBoolValue(string name, bool defaultvalue)
        {
            string value = GetValue(name, null);
            if (value != null)
            {
                long result = 0;
                bool success = long.TryParse(value, out result);
                if (success)
                {
                    return (result != 0);
                }
                else
                {
                    if (value.Equals("true", StringComparison.InvariantCultureIgnoreCase))
                    {
                        return true;
                    }
                    else if (value.Equals("false", StringComparison.InvariantCultureIgnoreCase))
                    {
                        return false;
                    }
                    else
                    {
                        throw new Exception("Can not parse boolean setting value \"" + value + "\"");
                    }
                }
            }
            else
            {
                return defaultvalue;
            }
        }


        public string GetDataFilePath(string name)
        {
            string result = GetValue(name);
            if (result != string.Empty && Path.IsPathRooted(result) == false)
                result = Path.Combine(GetValue("base_data_path"), result);
            return result;
        }


        public double GetDoubleValue(string name)
        {
            return GetDoubleValue(name, 0.0);
        }


        public double GetDoubleValue(string name, double defaultvalue)
        {
            string value = GetValue(name, null);
            if (value != null)
            {
                // Text that does not parse falls back to defaultvalue instead of throwing.
                double? result = ResultValueConversion.ParseToDouble(value);
                if (!result.HasValue)
                {
                    return defaultvalue;
                }

                return result.Value;
            }
            else
            {
                return defaultvalue;
            }
        }


        public long GetLongValue(string name)
        {
            return GetLongValue(name, 0L);
        }


        public long GetLongValue(string name, long defaultvalue)
        {
            string value = GetValue(name, null);
            // long.Parse throws on non-integer text; only an absent setting yields the default.
            if (value != null)
                return long.Parse(value);
            else
                return defaultvalue;
        }


        public string GetTempFilePath(string name)
        {
            string result = GetValue(name);
            // Unlike the data and binary paths, an empty value is combined too, giving the base
            // temp path itself.
            if (Path.IsPathRooted(result) == false)
                result = Path.Combine(GetValue("base_temp_path"), result);
            return result;
        }


        public string GetUniqueTempFilePath(string name)
        {
            string result = GetValue(name);
            if (Path.IsPathRooted(result) == false)
            {
                // Each call creates a new randomly named directory under base_temp_path, so
                // repeated calls never share a folder; rooted values create nothing.
                string temp_dir = Path.Combine(GetValue("base_temp_path"), Path.GetRandomFileName());
                Directory.CreateDirectory(temp_dir);
                result = Path.Combine(temp_dir, result);
            }
            return result;
        }


        public string GetValue(string name, string defaultvalue)
        {
            var values = GetValues(name);
            // An element without a value child casts to null and is treated like no match, so
            // defaultvalue is returned.
            string value = values.FirstOrDefault();
            if (value != null)
            {
                return value;
            }
            else
            {
                return defaultvalue;
            }
        }


        public string GetValue(string name)
        {
            return GetValue(name, string.Empty);
        }


        public IEnumerable<string> GetValues(string name)
        {
            // For "rate:win:mac", the part before the first colon must equal name and any later
            // part the current platform; such entries take precedence over a plain "rate".
            var char_separators = new char[] { ':' };
            var platform = Platform;

            // Try platform dependent setting
            var values = from setting in settings.Elements()
                         where setting.Element("name").Value.Split(char_separators).First() == name &&
                               setting.Element("name").Value.Split(char_separators).Skip(1).Contains(platform)
                         select (string)setting.Element("value");

            // The query is lazy, so Count runs it here and the caller enumerates it again.
            if (values.Count() == 0)
            {
                // Try platform independent setting
                values = from setting in settings.Elements()
                         where setting.Element("name").Value.Equals(name)
                         select (string)setting.Element("value");
            }

            return values;
        }


        public void SetXml(string xml)
        {
            settings = XElement.Parse(xml);
        }


        public string ToNormalizedString()
        {
            if (settings != null)
            {
                var normalizedSettings = new SortedDictionary<string, string>();
                foreach (XElement setting in settings.Elements())
                {
                    // log_path is left out, entries lacking name or value are skipped, and a later
                    // duplicate name overwrites an earlier one.
                    if (setting.Element("name") != null && setting.Element("name").Value != "log_path" && setting.Element("value") != null)
                    {
                        string name = NormalizeString(setting.Element("name").Value);
                        string value = NormalizeString(setting.Element("value").Value);
                        normalizedSettings[name] = value;
                    }
                }

                var builder = new System.Text.StringBuilder();
                // Keys come out sorted, so the text does not depend on element order; each line is
                // name=value followed by "\n".
                foreach (var key in normalizedSettings.Keys)
                {
                    builder.Append(key);
                    builder.Append("=");
                    builder.Append(normalizedSettings[key]);
                    builder.Append("\n");
                }
                return builder.ToString();
            }
            else
            {
                return string.Empty;
            }
        }


        public override string ToString()
        {
            // WorkloadBrokerClient splits this XML text into lines when sending settings.
            return settings.ToString();
        }


        private string NormalizeString(string str)
        {
            var builder = new System.Text.StringBuilder();
            foreach (char c in str)
            {
                // Each char above 127 becomes one space, so "é" turns into " " and the length is
                // unchanged.
                if (c > 127)
                {
                    builder.Append(' ');
                }
                else
                {
                    builder.Append(c);
                }
            }

            return builder.ToString();
        }


        private bool ValueExists(string name)
        {
            // Only an exact name matches here; platform suffixes are not considered.
            var values = from setting in settings.Elements()
                         where (string)setting.Element("name") == name
                         select (string)setting.Element("value");

            return (null != values.FirstOrDefault());
        }
        #endregion
    }
}
