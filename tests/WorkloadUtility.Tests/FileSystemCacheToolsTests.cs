using System;
using System.IO;
using Minotec.PCMark.PCMarkWorkloadUtility;
using Xunit;

namespace WorkloadUtility.Tests
{
    public class FileSystemCacheToolsTests
    {
        private static string WriteFile(string path)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllBytes(path, new byte[4096]);
            // An access time two days back is renewed by the next read, also on relatime mounts.
            File.SetLastAccessTimeUtc(path, DateTime.UtcNow.AddDays(-2));
            return path;
        }

        [Fact]
        public void FillCacheReadsTheFilesOfEverySubdirectoryButNotTheTopOneBetweenBustraceMarkers()
        {
            string root = Path.Combine(Path.GetTempPath(), "WorkloadUtility.Tests." + Guid.NewGuid().ToString("N"));
            string top = WriteFile(Path.Combine(root, "top.bin"));
            string child = WriteFile(Path.Combine(root, "a", "child.bin"));
            string grandchild = WriteFile(Path.Combine(root, "a", "b", "grandchild.bin"));
            DateTime before = DateTime.UtcNow.AddDays(-1);
            // The bus-trace device \\.\bustrc10 is the stand-in's file bustrc10 in KERNEL32_DEVICE_DIR.
            string device = Path.Combine(root, "devices", "bustrc10");
            BustraceMarkerInjector.InjectMarker("before the device is installed", true);
            Directory.CreateDirectory(Path.GetDirectoryName(device));
            File.WriteAllText(device, string.Empty);
            Environment.SetEnvironmentVariable("KERNEL32_DEVICE_DIR", Path.GetDirectoryName(device));

            BustraceMarkerInjector.InjectMarker("markers off", false);
            FileSystemCacheTools.FillCache(root, true);

            Assert.True(File.GetLastAccessTimeUtc(child) > before);
            Assert.True(File.GetLastAccessTimeUtc(grandchild) > before);
            Assert.True(File.GetLastAccessTimeUtc(top) < before);
            Assert.Equal(new[] { "FillCache start", "Fill cache end" }, File.ReadAllLines(device));
        }

        [Fact]
        public void FlushFileSystemCacheSucceedsOnlyWithLeaveToDropTheSystemsCaches()
        {
            bool permitted;
            try
            {
                using (new FileStream("/proc/sys/vm/drop_caches", FileMode.Open, FileAccess.Write))
                {
                }
                permitted = true;
            }
            catch (Exception)
            {
                permitted = false;
            }

            Assert.Equal(permitted, FileSystemCacheTools.FlushFileSystemCache());
        }
    }
}
