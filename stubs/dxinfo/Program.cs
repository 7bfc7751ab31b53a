// Stand-in for the product's helper program dxinfo.exe, which prints the Direct3D/DXGI adapters of
// the machine as XML (GraphicsDeviceCaps/Adapter/Output/Mode) for 013's DetectDirectXSupport.
// Here there is no Direct3D: each DRM display card of the machine (Linux sysfs, class/drm/cardN)
// is reported as an adapter with its PCI ids, its connected outputs and their modes, and feature
// level 0.0 (no Direct3D runtime). The sysfs root is /sys, or DXINFO_SYSFS_ROOT when set.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml.Linq;

namespace DxInfo
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            string sysfsRoot = Environment.GetEnvironmentVariable("DXINFO_SYSFS_ROOT");
            if (string.IsNullOrEmpty(sysfsRoot))
            {
                sysfsRoot = "/sys";
            }

            var caps = new XElement("GraphicsDeviceCaps");
            string drmPath = Path.Combine(sysfsRoot, "class", "drm");
            if (Directory.Exists(drmPath))
            {
                var cards = Directory.GetDirectories(drmPath)
                    .Select(Path.GetFileName)
                    .Where(name => Regex.IsMatch(name, "^card[0-9]+$"))
                    .OrderBy(name => int.Parse(name.Substring(4)));
                foreach (string card in cards)
                {
                    caps.Add(Adapter(drmPath, card));
                }
            }

            Console.Out.Write(caps.ToString());
            Console.Out.Flush();
            return 0;
        }

        private static XElement Adapter(string drmPath, string card)
        {
            string device = Path.Combine(drmPath, card, "device");
            uint vendorId = ReadHex(Path.Combine(device, "vendor"));
            uint deviceId = ReadHex(Path.Combine(device, "device"));
            uint subsystemVendor = ReadHex(Path.Combine(device, "subsystem_vendor"));
            uint subsystemDevice = ReadHex(Path.Combine(device, "subsystem_device"));
            uint revision = ReadHex(Path.Combine(device, "revision"));
            // A 32-bit DXGI caller sees sizes of at most 4 GB; amdgpu reports its video memory.
            ulong videoMemory = ReadNumber(Path.Combine(device, "mem_info_vram_total"));
            string driver = ReadDriverName(device);

            var adapter = new XElement("Adapter",
                new XElement("Description", string.Format("PCI {0:x4}:{1:x4}{2}", vendorId, deviceId, driver == null ? "" : " (" + driver + ")")),
                new XElement("VendorId", vendorId),
                new XElement("DeviceId", deviceId),
                // DXGI's SubSysId holds the subsystem device id in its high word, the vendor in its low word.
                new XElement("SubSysId", (subsystemDevice << 16) | (subsystemVendor & 0xffff)),
                new XElement("Revision", revision),
                new XElement("DedicatedVideoMemory", Math.Min(videoMemory, uint.MaxValue)),
                new XElement("DedicatedSystemMemory", 0),
                new XElement("SharedSystemMemory", 0),
                // The card number is unique on the machine, as an adapter LUID is.
                new XElement("AdapterLuid", card.Substring(4) + ",0"),
                new XElement("DxFeatureLevel", "0.0"));

            string connectorPrefix = card + "-";
            foreach (string connector in Directory.GetDirectories(drmPath)
                         .Where(path => Path.GetFileName(path).StartsWith(connectorPrefix, StringComparison.Ordinal))
                         .OrderBy(path => path, StringComparer.Ordinal))
            {
                if (ReadText(Path.Combine(connector, "status")) != "connected")
                {
                    continue;
                }
                var output = new XElement("Output");
                string modes = ReadText(Path.Combine(connector, "modes")) ?? "";
                foreach (string mode in modes.Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries))
                {
                    // Modes read like "1920x1080" or "1920x1080i".
                    Match match = Regex.Match(mode, "^([0-9]+)x([0-9]+)");
                    if (match.Success)
                    {
                        output.Add(new XElement("Mode", match.Groups[1].Value + "," + match.Groups[2].Value));
                    }
                }
                adapter.Add(output);
            }
            return adapter;
        }

        private static string ReadText(string path)
        {
            return File.Exists(path) ? File.ReadAllText(path).Trim() : null;
        }

        private static uint ReadHex(string path)
        {
            string text = ReadText(path);
            if (string.IsNullOrEmpty(text))
            {
                return 0;
            }
            return Convert.ToUInt32(text.StartsWith("0x", StringComparison.OrdinalIgnoreCase) ? text.Substring(2) : text, 16);
        }

        private static ulong ReadNumber(string path)
        {
            ulong value;
            return ulong.TryParse(ReadText(path), out value) ? value : 0;
        }

        private static string ReadDriverName(string device)
        {
            string uevent = ReadText(Path.Combine(device, "uevent"));
            if (uevent == null)
            {
                return null;
            }
            string line = uevent.Split('\n').FirstOrDefault(l => l.StartsWith("DRIVER=", StringComparison.Ordinal));
            return line == null ? null : line.Substring("DRIVER=".Length);
        }
    }
}
