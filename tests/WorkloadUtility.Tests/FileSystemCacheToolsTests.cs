using System;
using System.IO;
using System.Runtime.InteropServices;
using Minotec.PCMark.PCMarkWorkloadUtility;
using Xunit;

namespace WorkloadUtility.Tests
{
    public class FileSystemCacheToolsTests
    {
        /// <summary>A link to no file: reading it throws, so where one lies tells whether that folder's files are read
        /// (access times would tell too, but not on a file system mounted noatime).</summary>
        private static string Dangling(string path)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            Assert.Equal(0, symlink("/nonexistent", path));
            return path;
        }

        [DllImport("libc", SetLastError = true)]
        private static extern int symlink(string target, string linkPath);

        [Fact]
        public void FillCacheReadsTheFilesOfTheTopDirectoryAndEverySubdirectoryBetweenBustraceMarkers()
        {
            string root = Path.Combine(Path.GetTempPath(), "WorkloadUtility.Tests." + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(root, "a", "b"));
            File.WriteAllBytes(Path.Combine(root, "a", "child.bin"), new byte[4096]);
            // The bus-trace device \\.\bustrc10 is the stand-in's file bustrc10 in KERNEL32_DEVICE_DIR.
            string device = Path.Combine(root, "devices", "bustrc10");
            BustraceMarkerInjector.InjectMarker("before the device is installed", true);
            Directory.CreateDirectory(Path.GetDirectoryName(device));
            File.WriteAllText(device, string.Empty);
            Environment.SetEnvironmentVariable("KERNEL32_DEVICE_DIR", Path.GetDirectoryName(device));

            BustraceMarkerInjector.InjectMarker("markers off", false);
            FileSystemCacheTools.FillCache(root, true);

            Assert.Equal(new[] { "FillCache start", "Fill cache end" }, File.ReadAllLines(device));
            string grandchild = Dangling(Path.Combine(root, "a", "b", "grandchild.bin"));
            Assert.Equal(grandchild, Assert.Throws<FileNotFoundException>(() => FileSystemCacheTools.FillCache(root)).FileName);
            File.Delete(grandchild);
            string top = Dangling(Path.Combine(root, "top.bin"));
            Assert.Equal(top, Assert.Throws<FileNotFoundException>(() => FileSystemCacheTools.FillCache(root)).FileName);
        }

        [Fact]
        public void FlushFileSystemCacheSucceedsOnlyWithLeaveToDropTheSystemsCaches()
        {
            bool permitted;
            try
            {
                // Writing 4 only quiets the kernel's note of later drops; some sandboxes open the file but refuse writes.
                File.WriteAllText("/proc/sys/vm/drop_caches", "4");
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
