// Stand-in for the system-info COM component dalvatro.MinotecSystemInfo (CLSID F9C82199-B002-41B4-8B00-0F1ECA89425F),
// a native host component that does not exist here. It reads the same facts from Linux (/proc, /sys, /etc/os-release).
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Xsl;

namespace dalvatro
{
    [Guid("F9C82199-B002-41B4-8B00-0F1ECA89425F")]
    public class MinotecSystemInfo : IMinotecSystemInfo2, IMinotecSystemInfo3, IMinotecSystemInfoVersion, IMinotecSystemInfoMultiGPU,
        IMinotecSystemInfoQuery, IMinotecSystemInfoLegacyQuery, IMinotecSystemInfoQueryStorage, IMinotecSystemInfoMonitoring2
    {
        /// <summary>
        /// Version of the XML layout this stand-in writes.
        /// </summary>
        private const string XmlVersion = "1.0";

        private XElement cpu;
        private XElement gpu;
        private XElement applications;
        private XElement processes;
        private XElement collected;
        private string guid = string.Empty;

        public MinotecSystemInfo()
        {
            updateCPU();
            updateGPU();
        }

        #region IMinotecSystemInfo2 / IMinotecSystemInfo3

        public void collect([In] [MarshalAs(UnmanagedType.BStr)] string key)
        {
            collect();
        }

        public void collect()
        {
            updateCPU();
            updateGPU();
            updateApplications();
            updateProcesses();
            guid = Guid.NewGuid().ToString().ToUpperInvariant();
            string os;
            getOS(out os);
            ulong memory;
            getMemory(out memory);
            string storage;
            getStorageInfo(out storage);
            // The layout the readers read (009's SiXmlConstants, 012's Configuration): the operating system, the CPU
            // (CPUID_Info/Processor), the memory in MB (CPUID_Info/Memory; Linux has no SPD data, so the memory the
            // kernel reports is given as one module, which readers total), the GPUs (GPUZ_Info/GPUs) and the drives.
            string memoryMb = (memory / (1024 * 1024)).ToString(CultureInfo.InvariantCulture);
            collected = new XElement("System_Info",
                new XElement("Version", XmlVersion),
                new XElement("Guid", guid),
                new XElement("Operating_System_Info", new XElement("Name", os)),
                new XElement("Storage_Devices", XElement.Parse(storage).Elements("Drive").Select(d => new XElement("Storage_Device",
                    new XElement("Name", (string)d.Element("Caption")), new XElement("Size", (string)d.Element("Size"))))),
                new XElement("CPUID_Info",
                    new XElement("Processor",
                        new XElement("Core_Count", (string)cpu.Element("Cores")),
                        new XElement("Thread_Count", (string)cpu.Element("LogicalProcessors")),
                        new XElement("Processor_Name", (string)cpu.Element("Name")),
                        new XElement("Processor_Specification", (string)cpu.Element("Name")),
                        new XElement("Stock_Clock_Frequency", ReadNumber("/sys/devices/system/cpu/cpu0/cpufreq/cpuinfo_max_freq", 1000)),
                        new XElement("Cores")),
                    new XElement("Memory", new XElement("Memory_Size", memoryMb)),
                    new XElement("SPD_Info", new XElement("SPD_Modules", new XElement("SPD_Module", new XElement("Module_Size", memoryMb))))),
                new XElement("GPUZ_Info", new XElement("GPUs", gpu.Elements("Card").Select(c => new XElement("GPU", new XElement("CARD_NAME", (string)c.Element("Name")))))),
                new XElement(applications),
                new XElement(processes));
        }

        public void getXML([MarshalAs(UnmanagedType.BStr)] out string xml)
        {
            xml = collected == null ? null : collected.ToString();
        }

        /// <summary>
        /// The style names an XSLT file that is applied to the collected XML.
        /// </summary>
        public void getXMLStyled([MarshalAs(UnmanagedType.BStr)] out string xml, [In] [MarshalAs(UnmanagedType.BStr)] string style)
        {
            xml = null;
            if (collected == null)
            {
                return;
            }
            var transform = new XslCompiledTransform();
            transform.Load(style);
            var output = new StringWriter();
            using (XmlReader reader = collected.CreateReader())
            {
                transform.Transform(reader, null, output);
            }
            xml = output.ToString();
        }

        public void getUTF8XML(out byte[] xml)
        {
            xml = collected == null ? null : Encoding.UTF8.GetBytes(collected.ToString());
        }

        public void getGuid([MarshalAs(UnmanagedType.BStr)] out string guid)
        {
            guid = this.guid;
        }

        #endregion

        #region IMinotecSystemInfoVersion

        public void getXMLVersion([MarshalAs(UnmanagedType.BStr)] out string versionstr)
        {
            versionstr = XmlVersion;
        }

        public void getBinVersion([MarshalAs(UnmanagedType.BStr)] out string versionstr)
        {
            versionstr = typeof(MinotecSystemInfo).Assembly.GetName().Version.ToString();
        }

        #endregion

        #region IMinotecSystemInfoQuery / IMinotecSystemInfoMultiGPU

        public void getCPUName([MarshalAs(UnmanagedType.BStr)] out string name)
        {
            name = (string)cpu.Element("Name");
        }

        public void getCPUVendor([MarshalAs(UnmanagedType.BStr)] out string vendor)
        {
            vendor = (string)cpu.Element("Vendor");
        }

        public void getGPUName([MarshalAs(UnmanagedType.BStr)] out string card)
        {
            card = gpu.Elements("Card").Select(c => (string)c.Element("Name")).FirstOrDefault() ?? string.Empty;
        }

        public void getOS([MarshalAs(UnmanagedType.BStr)] out string os)
        {
            string pretty = ReadKeyValues("/etc/os-release", '=').Where(p => p.Key == "PRETTY_NAME").Select(p => p.Value.Trim('"')).FirstOrDefault();
            os = (pretty ?? Environment.OSVersion.Platform.ToString()) + " (" + Environment.OSVersion.VersionString + ")";
        }

        public void getMemory(out ulong memory)
        {
            // MemTotal is given in kB.
            string total = ReadKeyValues("/proc/meminfo", ':').Where(p => p.Key == "MemTotal").Select(p => p.Value).FirstOrDefault();
            memory = total == null ? 0 : ulong.Parse(total.Split(' ')[0], CultureInfo.InvariantCulture) * 1024;
        }

        public void getMultiGPUCount(out uint count)
        {
            count = (uint)Math.Max(1, gpu.Elements("Card").Count());
        }

        #endregion

        #region IMinotecSystemInfoLegacyQuery

        public void getCPUMaxClock([In] byte update, [In] byte core, out ulong clock)
        {
            clock = ReadNumber("/sys/devices/system/cpu/cpu" + core + "/cpufreq/cpuinfo_max_freq", 1000);
        }

        public void getCPUIdleClock([In] byte update, [In] byte core, out ulong clock)
        {
            clock = ReadNumber("/sys/devices/system/cpu/cpu" + core + "/cpufreq/cpuinfo_min_freq", 1000);
        }

        public void getGPUEngineClock([In] byte core, out ulong clock)
        {
            clock = ReadNumber("/sys/class/drm/card" + core + "/gt_cur_freq_mhz", 1);
        }

        public void getGPUMemoryClock([In] byte core, out ulong clock)
        {
            clock = ReadDpmLevelMhz("/sys/class/drm/card" + core + "/device/pp_dpm_mclk");
        }

        public void updateCPU()
        {
            var info = ReadKeyValues("/proc/cpuinfo", ':').ToList();
            string name = FirstValue(info, "model name") ?? FirstValue(info, "Hardware");
            if (name == null && FirstValue(info, "CPU part") != null)
            {
                name = "CPU implementer " + FirstValue(info, "CPU implementer") + " part " + FirstValue(info, "CPU part");
            }
            string vendor = FirstValue(info, "vendor_id") ?? FirstValue(info, "CPU implementer") ?? string.Empty;
            cpu = new XElement("CPU",
                new XElement("Name", name ?? string.Empty),
                new XElement("Vendor", vendor),
                new XElement("Cores", FirstValue(info, "cpu cores") ?? Environment.ProcessorCount.ToString(CultureInfo.InvariantCulture)),
                new XElement("LogicalProcessors", Environment.ProcessorCount));
        }

        public void updateGPU()
        {
            gpu = new XElement("GPU");
            foreach (string card in ListDirectories("/sys/class/drm").Where(d => IsCardName(Path.GetFileName(d))))
            {
                // The device's uevent names its kernel driver and PCI vendor:device id.
                var uevent = ReadKeyValues(Path.Combine(card, "device", "uevent"), '=').ToList();
                string driver = FirstValue(uevent, "DRIVER") ?? string.Empty;
                string pciId = FirstValue(uevent, "PCI_ID");
                gpu.Add(new XElement("Card",
                    new XElement("Name", (driver.Length > 0 ? driver : Path.GetFileName(card)) + (pciId != null ? " " + pciId : string.Empty)),
                    new XElement("Driver", driver)));
            }
        }

        public void updateApplications()
        {
            applications = new XElement("Applications",
                ListFiles("/usr/share/applications", "*.desktop").Select(f => new XElement("Application", Path.GetFileNameWithoutExtension(f))));
        }

        public void updateProcesses()
        {
            processes = new XElement("Processes");
            foreach (Process process in Process.GetProcesses())
            {
                try
                {
                    processes.Add(new XElement("Process", new XAttribute("id", process.Id), process.ProcessName));
                }
                catch (InvalidOperationException)
                {
                    // The process ended while the list was read.
                }
            }
        }

        #endregion

        #region IMinotecSystemInfoQueryStorage

        /// <summary>
        /// Block devices with their model, size and the mount points of their partitions.
        /// </summary>
        public void getStorageInfo([MarshalAs(UnmanagedType.BStr)] out string xml)
        {
            var mounts = File.Exists("/proc/mounts")
                ? File.ReadAllLines("/proc/mounts").Select(l => l.Split(' ')).Where(p => p.Length > 1 && p[0].StartsWith("/dev/")).ToList()
                : new List<string[]>();
            var storage = new XElement("Storage_Info");
            foreach (string block in ListDirectories("/sys/block"))
            {
                string name = Path.GetFileName(block);
                if (name.StartsWith("loop") || name.StartsWith("ram") || !Directory.Exists(Path.Combine(block, "device")))
                {
                    continue;
                }
                // The block device's size counts 512-byte sectors.
                var drive = new XElement("Drive",
                    new XElement("DeviceID", name),
                    new XElement("Caption", (ReadText(Path.Combine(block, "device", "model")) ?? name).Trim()),
                    new XElement("Size", ReadNumber(Path.Combine(block, "size"), 1) * 512));
                var parts = ListDirectories(block).Select(Path.GetFileName).Where(p => p.StartsWith(name)).ToList();
                if (parts.Count == 0)
                {
                    parts.Add(name);
                }
                foreach (string part in parts)
                {
                    var partition = new XElement("Partition", new XElement("Name", part));
                    foreach (var mount in mounts.Where(m => m[0] == "/dev/" + part))
                    {
                        partition.Add(new XElement("LogicalDisk", new XElement("DeviceID", mount[1]), new XElement("FileSystem", mount.Length > 2 ? mount[2] : string.Empty)));
                    }
                    drive.Add(partition);
                }
                storage.Add(drive);
            }
            xml = storage.ToString();
        }

        #endregion

        #region IMinotecSystemInfoMonitoring2

        /// <summary>
        /// One "key;value" line per reading: the current clock of each core that reports one.
        /// </summary>
        public void getMonitoringData(out byte[] data)
        {
            var text = new StringBuilder();
            for (int core = 0; core < Environment.ProcessorCount; core++)
            {
                ulong mhz = ReadNumber("/sys/devices/system/cpu/cpu" + core + "/cpufreq/scaling_cur_freq", 1000);
                if (mhz > 0)
                {
                    text.Append("RootCollector/ProcessorCoreClockFrequency/0/" + core + ";" + mhz.ToString(CultureInfo.InvariantCulture) + "\n");
                }
            }
            data = Encoding.UTF8.GetBytes(text.ToString());
        }

        #endregion

        private static bool IsCardName(string name)
        {
            return name.StartsWith("card") && name.Length > 4 && name.Substring(4).All(char.IsDigit);
        }

        private static IEnumerable<KeyValuePair<string, string>> ReadKeyValues(string path, char separator)
        {
            if (!File.Exists(path))
            {
                yield break;
            }
            foreach (string line in File.ReadAllLines(path))
            {
                int index = line.IndexOf(separator);
                if (index > 0)
                {
                    yield return new KeyValuePair<string, string>(line.Substring(0, index).Trim(), line.Substring(index + 1).Trim());
                }
            }
        }

        private static string FirstValue(IEnumerable<KeyValuePair<string, string>> values, string key)
        {
            return values.Where(p => p.Key == key).Select(p => p.Value).FirstOrDefault();
        }

        private static string ReadText(string path)
        {
            try
            {
                return File.Exists(path) ? File.ReadAllText(path).Trim() : null;
            }
            catch (IOException)
            {
                return null;
            }
            catch (UnauthorizedAccessException)
            {
                return null;
            }
        }

        /// <summary>
        /// The whole number a file holds, divided by the divisor; 0 when there is none.
        /// </summary>
        private static ulong ReadNumber(string path, ulong divisor)
        {
            ulong value;
            string text = ReadText(path);
            return text != null && ulong.TryParse(text, NumberStyles.Integer, CultureInfo.InvariantCulture, out value) ? value / divisor : 0;
        }

        /// <summary>
        /// The current level of a "N: 800Mhz *" list is marked with a star.
        /// </summary>
        private static ulong ReadDpmLevelMhz(string path)
        {
            string text = ReadText(path);
            string current = text == null ? null : text.Split('\n').FirstOrDefault(l => l.TrimEnd().EndsWith("*"));
            if (current == null)
            {
                return 0;
            }
            string digits = new string(current.Substring(current.IndexOf(':') + 1).Trim().TakeWhile(char.IsDigit).ToArray());
            return digits.Length == 0 ? 0 : ulong.Parse(digits, CultureInfo.InvariantCulture);
        }

        private static IEnumerable<string> ListDirectories(string path)
        {
            return Directory.Exists(path) ? Directory.GetDirectories(path).OrderBy(d => d, StringComparer.Ordinal) : Enumerable.Empty<string>();
        }

        private static IEnumerable<string> ListFiles(string path, string pattern)
        {
            return Directory.Exists(path) ? Directory.GetFiles(path, pattern).OrderBy(f => f, StringComparer.Ordinal) : Enumerable.Empty<string>();
        }
    }
}
