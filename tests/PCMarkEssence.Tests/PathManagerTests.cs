/*
 * Checks how UniquifyFileName replaces any extension with the given one and, once that name
 * exists, inserts a " (2)" counter before the extension. A fresh temporary folder isolates the
 * files.
 */
using System.IO;
using Minotec.PCMark8.PCMarkEssence;
using Xunit;

namespace PCMarkEssence.Tests
{
    public class PathManagerTests
    {
        [Fact]
        public void UniqueNamesCountUpBeforeTheExtension()
        {
            string dir = Path.Combine(Path.GetTempPath(), "pcm8-unique-" + System.Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            try
            {
                // An existing ".xml" extension is dropped, so "run.xml" and plain "run" both map
                // to the same base name.
                string first = PathManager.UniquifyFileName(Path.Combine(dir, "run.xml"), "pcmark-8-result");
                File.WriteAllText(first, "");
                string second = PathManager.UniquifyFileName(Path.Combine(dir, "run"), "pcmark-8-result");

                Assert.Equal(Path.Combine(dir, "run.pcmark-8-result"), first);
                Assert.Equal(Path.Combine(dir, "run (2).pcmark-8-result"), second);
            }
            finally
            {
                Directory.Delete(dir, true);
            }
        }
    }
}
