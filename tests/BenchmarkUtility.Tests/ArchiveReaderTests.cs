/*
 * Tests that build archives with the DatFileUtils builder, driven through java.nio paths, and read
 * them back with the IArchiveReader from TestSupport.Factory. One test reads, extracts and then
 * removes archived files. The other two expect a missing entry and a zip file that is not an
 * archive to be refused, each with an exact message.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Text;
using com.minotec.fileformats;
using Minotec.BenchmarkUtility;
using Xunit;

namespace BenchmarkUtility.Tests
{
    /// <summary>
    /// Archives (.fmop / suites.dat) read through ArchiveReader, written with 009's .dat writer as SuitesPacker writes
    /// suites.dat.
    /// </summary>
    public class ArchiveReaderTests
    {
        /// <summary>
        /// Each pair becomes a text file in a fresh temporary directory, added under its key as the
        /// entry name. The archive is suites.dat in that same directory. The builder is carried on
        /// through what each addFile call returns, and build() writes the file.
        /// </summary>
        private static string WriteArchive(params KeyValuePair<string, string>[] files)
        {
            string directory = TestSupport.NewTempDirectory();
            string path = Path.Combine(directory, "suites.dat");
            DatFileUtils.Builder builder = DatFileUtils.builder(java.nio.file.Paths.get(path));
            foreach (var file in files)
            {
                string source = Path.Combine(directory, file.Key);
                File.WriteAllText(source, file.Value);
                builder = builder.addFile(java.nio.file.Paths.get(source), java.nio.file.Paths.get(file.Key));
            }
            builder.build();
            return path;
        }

        [Fact]
        public void ReadsAndExtractsArchivedFiles()
        {
            string archive = WriteArchive(
                new KeyValuePair<string, string>("all_sets.xml", "<benchmark/>"),
                new KeyValuePair<string, string>("Readme.txt", new string('x', 1000)));
            IArchiveReader reader = TestSupport.Factory.CreateArchiveReader();
            reader.AddArchiveFile(archive);

            // The entry was stored as all_sets.xml, so this upper-case lookup expects entry names
            // to be matched without regard to case.
            Assert.Equal("<benchmark/>", Encoding.UTF8.GetString(reader.ReadFileBytes("ALL_SETS.XML")));
            string destination = TestSupport.NewTempDirectory();
            // The content is 1000 'x' characters, so a length of 1000 shows the whole entry was
            // extracted under the lower-case name.
            string extracted = reader.Extract("readme.txt", destination);
            Assert.Equal(1000, File.ReadAllText(extracted).Length);
            // ExtractAll writes into the directory that already holds Readme.txt, and a count of 2
            // expects the same file rather than a second copy.
            reader.ExtractAll(destination);
            Assert.Equal(2, Directory.GetFiles(destination).Length);

            // The assertion expects DeleteExtractedFiles to remove the destination directory
            // itself, not only the files in it.
            reader.DeleteExtractedFiles();
            Assert.False(Directory.Exists(destination));
        }

        [Fact]
        public void MissingEntryIsReported()
        {
            IArchiveReader reader = TestSupport.Factory.CreateArchiveReader();
            reader.AddArchiveFile(WriteArchive(new KeyValuePair<string, string>("a.xml", "<a/>")));

            // xUnit's Assert.Throws matches the exact type, so the reader must throw a plain
            // Exception here, not a subclass of it.
            var e = Assert.Throws<Exception>(() => reader.ReadFileBytes("b.xml"));
            Assert.Equal("File b.xml not found in archive", e.Message);
        }

        [Fact]
        public void ForeignFileIsNotTakenForAnArchive()
        {
            // A valid zip, named suites.dat and holding an all_sets.xml entry, must still be
            // refused by the header check.
            string zip = Path.Combine(TestSupport.NewTempDirectory(), "suites.dat");
            using (ZipArchive archive = ZipFile.Open(zip, ZipArchiveMode.Create))
            {
                archive.CreateEntry("all_sets.xml");
            }

            var e = Assert.Throws<Exception>(() => TestSupport.Factory.CreateArchiveReader().AddArchiveFile(zip));
            Assert.Equal("Invalid archive header", e.Message);
        }
    }
}
