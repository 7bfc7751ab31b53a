using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using Minotec.BenchmarkUtility;
using Xunit;

namespace BenchmarkUtility.Tests
{
    /// <summary>
    /// Archives (.fmop / suites.dat) read through ArchiveReader. The test writes archives in the file format:
    /// header "CRAE", version 42, a packed file count, the index (packed name length, name, size) and the data, every
    /// byte XORed with 0xDA and then nibble-swapped.
    /// </summary>
    public class ArchiveReaderTests
    {
        private static void WritePacked(List<byte> output, uint value)
        {
            do
            {
                byte b = (byte)(value & 0x7f);
                value >>= 7;
                output.Add(value != 0 ? (byte)(b | 0x80) : b);
            }
            while (value != 0);
        }

        private static string WriteArchive(uint header, params KeyValuePair<string, string>[] files)
        {
            var plain = new List<byte>();
            plain.AddRange(BitConverter.GetBytes(header));
            plain.AddRange(BitConverter.GetBytes(42u));
            WritePacked(plain, (uint)files.Length);
            foreach (var file in files)
            {
                byte[] name = Encoding.UTF8.GetBytes(file.Key);
                WritePacked(plain, (uint)name.Length);
                plain.AddRange(name);
                plain.AddRange(BitConverter.GetBytes((uint)Encoding.UTF8.GetByteCount(file.Value)));
            }
            foreach (var file in files)
            {
                plain.AddRange(Encoding.UTF8.GetBytes(file.Value));
            }
            byte[] encoded = plain.Select(b => (byte)(b ^ 0xda)).Select(b => (byte)((b >> 4) | (b << 4))).ToArray();
            string path = Path.Combine(TestSupport.NewTempDirectory(), "suites.dat");
            File.WriteAllBytes(path, encoded);
            return path;
        }

        private const uint Header = 0x45415243;

        [Fact]
        public void ReadsAndExtractsArchivedFiles()
        {
            string archive = WriteArchive(Header,
                new KeyValuePair<string, string>("all_sets.xml", "<benchmark/>"),
                new KeyValuePair<string, string>("Readme.txt", new string('x', 1000)));
            IArchiveReader reader = TestSupport.Factory.CreateArchiveReader();
            reader.AddArchiveFile(archive);

            Assert.Equal("<benchmark/>", Encoding.UTF8.GetString(reader.ReadFileBytes("ALL_SETS.XML")));
            string destination = TestSupport.NewTempDirectory();
            string extracted = reader.Extract("readme.txt", destination);
            Assert.Equal(1000, File.ReadAllText(extracted).Length);
            reader.ExtractAll(destination);
            Assert.Equal(2, Directory.GetFiles(destination).Length);

            reader.DeleteExtractedFiles();
            Assert.False(Directory.Exists(destination));
        }

        [Fact]
        public void MissingEntryIsReported()
        {
            IArchiveReader reader = TestSupport.Factory.CreateArchiveReader();
            reader.AddArchiveFile(WriteArchive(Header, new KeyValuePair<string, string>("a.xml", "<a/>")));

            var e = Assert.Throws<Exception>(() => reader.ReadFileBytes("b.xml"));
            Assert.Equal("File b.xml not found in archive", e.Message);
        }

        [Fact]
        public void ForeignFileIsNotTakenForAnArchive()
        {
            var e = Assert.Throws<Exception>(() => TestSupport.Factory.CreateArchiveReader().AddArchiveFile(WriteArchive(0x04034b50)));
            Assert.Equal("Invalid archive header", e.Message);
        }
    }
}
