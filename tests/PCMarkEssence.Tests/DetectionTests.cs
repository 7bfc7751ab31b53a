/*
 * Tests DirectX adapter detection against a sysfs tree written under a temporary folder, and
 * OpenCL device listing against the output of ListOpenCLDevices.exe. Each test runs with the
 * working folder set to the test binaries' folder, where the helper programs are looked up.
 * Dispose restores the folder, clears DXINFO_SYSFS_ROOT and deletes the temporary tree.
 */
using System;
using System.IO;
using System.Linq;
using Minotec.PCMark8.PCMarkEssence;
using Tests.Shared;
using Xunit;

namespace PCMarkEssence.Tests
{
    /// <summary>
    /// DirectX and OpenCL detection start the helper programs dxinfo.exe and ListOpenCLDevices.exe
    /// (stand-ins here) from the working folder.
    /// </summary>
    public class DetectionTests : IDisposable
    {
        private readonly string m_BinaryPath = AppDomain.CurrentDomain.BaseDirectory;
        private readonly string m_OldDirectory = Environment.CurrentDirectory;
        /// <summary>
        /// A fresh GUID-named folder per test instance, so repeated runs never share a tree. It
        /// exists only once a test writes a file into it.
        /// </summary>
        private readonly string m_SysfsRoot = Path.Combine(Path.GetTempPath(), "pcm8-sysfs-" + Guid.NewGuid().ToString("N"));

        public DetectionTests()
        {
            Environment.CurrentDirectory = m_BinaryPath;
        }

        public void Dispose()
        {
            Environment.CurrentDirectory = m_OldDirectory;
            // Setting the variable to null removes it from this process's environment, so it does
            // not outlive this test.
            Environment.SetEnvironmentVariable("DXINFO_SYSFS_ROOT", null);
            if (Directory.Exists(m_SysfsRoot))
            {
                Directory.Delete(m_SysfsRoot, true);
            }
        }

        private void WriteSysfsFile(string relativePath, string text)
        {
            // Paths are placed under class/drm, so "card1/device/vendor" becomes
            // root/class/drm/card1/device/vendor; missing folders are created first.
            string path = Path.Combine(m_SysfsRoot, "class", "drm", relativePath);
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllText(path, text);
        }

        [Fact]
        public void DirectXAdaptersWithOutputsAreDetected()
        {
            // card0 has no output (a dummy adapter, skipped); card1 drives one connected display.
            WriteSysfsFile("card0/device/vendor", "0x1af4\n");
            WriteSysfsFile("card1/device/vendor", "0x8086\n");
            WriteSysfsFile("card1/device/device", "0x5917\n");
            WriteSysfsFile("card1/device/subsystem_vendor", "0x17aa\n");
            WriteSysfsFile("card1/device/subsystem_device", "0x2258\n");
            WriteSysfsFile("card1/device/revision", "0x07\n");
            WriteSysfsFile("card1-eDP-1/status", "connected\n");
            // The modes file lists 1920x1080 twice, but the expected resolutions hold it once.
            WriteSysfsFile("card1-eDP-1/modes", "1920x1080\n1280x720\n1920x1080\n");
            WriteSysfsFile("card1-HDMI-A-1/status", "disconnected\n");
            Environment.SetEnvironmentVariable("DXINFO_SYSFS_ROOT", m_SysfsRoot);

            DetectDirectXSupport.Initialize();

            DetectDirectXSupport adapter = DetectDirectXSupport.Instances.Single();
            Assert.True(adapter.WasInitializationSuccessful, adapter.ErrorMessage);
            Assert.True(DetectDirectXSupport.directX9Capable);
            // The index is 1, matching card1, even though card1 is the only adapter kept.
            Assert.Equal(1, adapter.DxgiAdapterIndex);
            Assert.Equal(0x8086u, adapter.DxgiVendorId);
            Assert.Equal(0x5917u, adapter.DxgiDeviceId);
            // The subsystem id packs subsystem_device into the upper 16 bits and subsystem_vendor
            // into the lower: 0x2258 and 0x17aa give 0x225817aa.
            Assert.Equal(0x225817aau, adapter.DxgiSubSysId);
            Assert.Equal("0_0", adapter.DxFeatureLevel.TextValue());
            Assert.Same(adapter, DetectDirectXSupport.BestInstance);
            // The display's modes, each once, and the 1440p, 1080p and 720p modes that are always offered.
            Assert.Equal(new[] { "1280 x 720 (16:9) (720p)", "1920 x 1080 (16:9) (1080p)", "2560 x 1440 (16:9)" },
                adapter.Resolutions.Select(r => r.ToString()).OrderBy(r => r, StringComparer.Ordinal));
        }

        [Fact]
        public void OpenCLDevicesAreListedByVersionWithDisabledLast()
        {
            var listed = ProgramRunner.Run(Path.Combine(m_BinaryPath, "ListOpenCLDevices.exe"), "");
            string[] lines = listed.Output.Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries);
            // This machine's OpenCL (Debian's pocl CPU device) lists at least one device.
            Assert.NotEmpty(lines);

            var scanner = OpenCLDeviceScanner.Instance;
            scanner.Scan();

            foreach (string line in lines)
            {
                string[] parts = line.Split(';');
                // Each line is split on semicolons: field 0 is the id, fields 1 and 2 are joined
                // by a space into the display name, field 3 is the version parsed with the
                // invariant culture, and field 5 is the default flag.
                double version = double.Parse(parts[3], System.Globalization.CultureInfo.InvariantCulture);
                // A device at version 1.2 appears in both lists, one at 1.1 only in the 1.1 list,
                // and one below 1.1 in neither.
                Assert.Equal(version >= 1.1, scanner.OpenCL11Devices.Any(d => d.Key == parts[0] && d.Value == parts[1] + " " + parts[2]));
                Assert.Equal(version >= 1.2, scanner.OpenCL12Devices.Any(d => d.Key == parts[0]));
                Assert.Equal(parts[1] + " " + parts[2], scanner.FindDeviceDisplayName(parts[0]));
            }
            Assert.Equal("off", scanner.OpenCL11Devices.Last().Key);
            Assert.Equal("Disabled", scanner.FindDeviceDisplayName("off"));
            // An id the scanner never listed gets "unknown" as its display name.
            Assert.Equal("unknown", scanner.FindDeviceDisplayName("9.9"));
            // Only a GPU is a default device, so with none "Disabled" is the default.
            bool anyDefault11 = lines.Any(l => l.Split(';')[5] == "1");
            // The expected default is the id of the first line flagged "1", or "off" when no line
            // is flagged.
            Assert.Equal(anyDefault11 ? lines.First(l => l.Split(';')[5] == "1").Split(';')[0] : "off", scanner.DefaultOpenCL11Device.Key);
        }
    }
}
