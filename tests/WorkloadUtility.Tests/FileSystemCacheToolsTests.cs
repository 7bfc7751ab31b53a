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
        public void FillCacheReadsTheFilesOfEverySubdirectoryButNotTheTopOne()
        {
            string root = Path.Combine(Path.GetTempPath(), "WorkloadUtility.Tests." + Guid.NewGuid().ToString("N"));
            string top = WriteFile(Path.Combine(root, "top.bin"));
            string child = WriteFile(Path.Combine(root, "a", "child.bin"));
            string grandchild = WriteFile(Path.Combine(root, "a", "b", "grandchild.bin"));
            DateTime before = DateTime.UtcNow.AddDays(-1);

            FileSystemCacheTools.FillCache(root);

            Assert.True(File.GetLastAccessTimeUtc(child) > before);
            Assert.True(File.GetLastAccessTimeUtc(grandchild) > before);
            Assert.True(File.GetLastAccessTimeUtc(top) < before);
        }
    }
}
