/*
 * Builds, reads and rejects archives through DatFileUtils. xUnit makes a new instance for each
 * test, so each test gets its own temporary directory, created in the constructor and deleted
 * recursively in Dispose. Archives are written with the builder, and bad headers are made with
 * Header and encrypted the same way a real header is. The tests check what comes back: version,
 * entries, data ranges, or the exception and null defaults.
 */
using System;
using System.IO;
using System.Text;
using com.minotec.fileformats;
using Xunit;

namespace Java.Tests
{
    public class DatFileTests : IDisposable
    {
        private readonly string dir = Path.Combine(Path.GetTempPath(), "datfile-" + Guid.NewGuid().ToString("N"));

        public DatFileTests()
        {
            Directory.CreateDirectory(dir);
        }

        public void Dispose()
        {
            Directory.Delete(dir, true);
        }

        /// <summary>
        /// Writes a source file into the test directory and returns it as the Java path the builder
        /// takes.
        /// </summary>
        private java.nio.file.Path Write(string name, string content)
        {
            string path = Path.Combine(dir, name);
            File.WriteAllText(path, content);
            return java.nio.file.Paths.get(path);
        }

        [Fact]
        public void WritesAndReadsBackAnArchive()
        {
            java.nio.file.Path archive = java.nio.file.Paths.get(Path.Combine(dir, "suites.dat"));
            // Each addFile pairs a source file with the entry name it gets inside the archive.
            DatFileUtils.builder(archive)
                .addFile(Write("a.xml", "<suite name=\"a\"/>"), java.nio.file.Paths.get("tests/a.xml"))
                .addFile(Write("b.txt", new string('x', 5000)), java.nio.file.Paths.get("b.txt"))
                .build();

            DatFile dat = DatFileUtils.readDatFile(archive.toString());

            Assert.Equal(42, dat.getVersion());
            Assert.Equal(2, dat.getFiles().size());
            Assert.True(dat.containsFile(java.nio.file.Paths.get("tests/a.xml")));
            Assert.Equal("<suite name=\"a\"/>", Encoding.UTF8.GetString(dat.readData(java.nio.file.Paths.get("tests/a.xml"))));
            Assert.Equal(new string('x', 5000), Encoding.UTF8.GetString(dat.readData(java.nio.file.Paths.get("b.txt"))));
            // Data follows the header back to back, each entry taking its size.
            var first = dat.getFileRange(java.nio.file.Paths.get("tests/a.xml"));
            var second = dat.getFileRange(java.nio.file.Paths.get("b.txt"));
            // The first entry's range ends where the second begins. The second spans 5000 bytes
            // and ends at the file's length, so the last entry's data runs to the end of the
            // archive.
            Assert.Equal(first.upperEndpoint(), second.lowerEndpoint());
            long secondLength = ((java.lang.Long)second.upperEndpoint()).longValue() - ((java.lang.Long)second.lowerEndpoint()).longValue();
            Assert.Equal(5000, secondLength);
            Assert.Equal(new FileInfo(archive.toString()).Length, ((java.lang.Long)second.upperEndpoint()).longValue());
        }

        [Fact]
        public void HeaderIsStoredEncrypted()
        {
            java.nio.file.Path archive = java.nio.file.Paths.get(Path.Combine(dir, "empty.dat"));
            // An archive with no entries holds only the header.
            DatFileUtils.builder(archive).build();

            byte[] bytes = File.ReadAllBytes(archive.toString());
            // A first byte other than 'C' shows the header is not stored as plain text.
            Assert.NotEqual((byte)'C', bytes[0]);
            // Decrypts the whole file in place, which works here because the empty archive is
            // nothing but header.
            DatFileUtils.decrypt(bytes, 0, bytes.Length);
            // Signature "CRAE", version 42 little-endian, then a packed entry count of 0.
            Assert.Equal(new byte[] { (byte)'C', (byte)'R', (byte)'A', (byte)'E', 42, 0, 0, 0, 0 }, bytes);
        }

        /// <summary>
        /// Lays out a header with a single entry: four signature bytes, a four-byte version from
        /// BitConverter, a count byte of 1, then the name's length byte and bytes, then four more
        /// bytes. The names used are ASCII, so their UTF-8 length equals entryName.Length.
        /// </summary>
        private static byte[] Header(string signature, int version, string entryName)
        {
            var header = new MemoryStream();
            header.Write(Encoding.ASCII.GetBytes(signature), 0, 4);
            header.Write(BitConverter.GetBytes(version), 0, 4);
            header.WriteByte(1);
            header.WriteByte((byte)entryName.Length);
            header.Write(Encoding.UTF8.GetBytes(entryName), 0, entryName.Length);
            header.Write(BitConverter.GetBytes(3), 0, 4);
            byte[] bytes = header.ToArray();
            DatFileUtils.encrypt(bytes, 0, bytes.Length);
            return bytes;
        }

        [Theory]
        [InlineData("CRAX", 42, "a.txt", "Invalid header")]
        [InlineData("CRAE", 41, "a.txt", "Incorrect archive file version")]
        [InlineData("CRAE", 42, "../evil.txt", "Invalid archive entry name")]
        public void RejectsBadArchives(string signature, int version, string entryName, string message)
        {
            byte[] bytes = Header(signature, version, entryName);

            // The strict reader throws with the given message prefix; readDatFileOrNull returns
            // null for the same bytes.
            var e = Assert.Throws<java.lang.RuntimeException>(() => DatFileUtils.readDatFile(bytes));
            Assert.StartsWith(message, e.getMessage());
            Assert.Null(DatFileUtils.readDatFileOrNull(bytes));
        }

        [Fact]
        public void AHeaderCutInsideAPackedNumberIsAnEndOfFileError()
        {
            // The header ends after a single byte 0x81 of the packed entry count, so that number
            // is cut off mid-way.
            byte[] bytes = { (byte)'C', (byte)'R', (byte)'A', (byte)'E', 42, 0, 0, 0, 0x81 };
            DatFileUtils.encrypt(bytes, 0, bytes.Length);

            var e = Assert.Throws<java.lang.RuntimeException>(() => DatFileUtils.readDatFile(bytes));
            Assert.IsType<java.io.EOFException>(e.getCause());
        }

        [Fact]
        public void MissingArchiveGivesTheDefault()
        {
            // A file that does not exist gives the caller's default, here null.
            Assert.Null(DatFileUtils.readDatFileOr(Path.Combine(dir, "missing.dat"), null));
        }
    }
}
