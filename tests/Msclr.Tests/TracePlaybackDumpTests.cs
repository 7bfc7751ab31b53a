/*
 * Feeds operations to trace_playback_dump through add_operation and parses the XML report that
 * write_file produces. The tests check type names, byte offsets derived from sectors, running
 * timestamps and the sequential flag, and show that clear empties the log.
 */
using System;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Xunit;

namespace Msclr.Tests
{
    public class TracePlaybackDumpTests
    {
        /// <summary>
        /// Done takes its name from the referenced type given as the second argument, such as "done
        /// read".
        /// </summary>
        private const uint Done = 0, Read = 40, Write = 42, Flush = 116;

        private static string Write_report(trace_playback_dump dump)
        {
            // The report goes to a GUID-named temp file, which is deleted in finally even when
            // reading fails.
            var path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xml");
            try
            {
                dump.write_file(path);
                return File.ReadAllText(path);
            }
            finally
            {
                File.Delete(path);
            }
        }

        [Fact]
        public void Operation_log_is_written_as_an_xml_report()
        {
            var dump = new trace_playback_dump();
            // The arguments are type, referenced type, starting sector, sector count, elapsed
            // value and queue; 16 sectors * 512 gives the 8192 byte offset.
            dump.add_operation(Read, 0, 16, 8, 5, 1);
            dump.add_operation(Write, 0, 100, 8, 3, 2);
            // Sector 24 is 16 + 8, so this read follows straight on from the first.
            dump.add_operation(Read, 0, 24, 8, 7, 1);
            dump.add_operation(Done, Read, 24, 8, 2, 0);

            var ops = XElement.Parse(Write_report(dump)).Element("ops").Elements("op").ToList();

            Assert.Equal(new[] { "read", "write", "read", "done read" }, ops.Select(o => o.Element("type").Value.Trim()));
            // Sectors become bytes; timestamps are the running sum of elapsed values.
            Assert.Equal(new[] { "8192", "51200", "12288", "12288" }, ops.Select(o => o.Element("block").Value.Trim()));
            Assert.Equal("4096", ops[0].Element("size").Value.Trim());
            Assert.Equal("2", ops[1].Element("queue").Value.Trim());
            Assert.Equal(new[] { "5", "8", "15", "17" }, ops.Select(o => o.Element("timestamp").Value.Trim()));
            // The third op continues the first read although a write came between them.
            Assert.Equal(new[] { "0", "0", "1", "0" }, ops.Select(o => o.Element("sequential").Value.Trim()));
        }

        [Fact]
        public void Operations_beyond_4_GiB_keep_their_byte_offsets()
        {
            var dump = new trace_playback_dump();
            dump.add_operation(Read, 0, 0, 8, 1, 0);
            // 16777224 * 512 = 8589938688, which exceeds the uint range.
            dump.add_operation(Read, 0, 16777224, 8, 1, 0);

            var ops = XElement.Parse(Write_report(dump)).Element("ops").Elements("op").ToList();

            // Sector 16777224 lies 8 GiB + 4096 bytes in, not right after the first read.
            Assert.Equal(new[] { "0", "8589938688" }, ops.Select(o => o.Element("block").Value.Trim()));
            // The second read starts far beyond the first read's end at sector 8, so neither is
            // sequential.
            Assert.Equal(new[] { "0", "0" }, ops.Select(o => o.Element("sequential").Value.Trim()));
        }

        /// <summary>
        /// Done with an unknown reference type gives "done " with an empty name, and an unknown
        /// type prints its number.
        /// </summary>
        [Theory]
        [InlineData(Flush, 0u, "flush")]
        [InlineData(Done, Write, "done write")]
        [InlineData(Done, Flush, "done flush")]
        [InlineData(Done, 7u, "done ")]
        [InlineData(99u, 0u, "99")]
        public void Operation_types_are_named_in_the_report(uint opType, uint refOpType, string text)
        {
            var dump = new trace_playback_dump();
            dump.add_operation(opType, refOpType, 0, 1, 1, 0);

            var lines = Write_report(dump).Split(new[] { Environment.NewLine }, StringSplitOptions.None);

            // The raw line after a bare <type> line is compared without trimming, so the trailing
            // space in "done " is checked too.
            Assert.Equal(text, lines[Array.IndexOf(lines, "<type>") + 1]);
        }

        [Fact]
        public void Non_contiguous_writes_are_not_sequential_and_clear_empties_the_log()
        {
            var dump = new trace_playback_dump();
            dump.add_operation(Write, 0, 0, 8, 1, 0);
            // The first write covers sectors 0 to 7, so sector 9 leaves a gap; sector 17 follows 9
            // to 16 and is sequential.
            dump.add_operation(Write, 0, 9, 8, 1, 0);
            dump.add_operation(Write, 0, 17, 8, 1, 0);

            var ops = XElement.Parse(Write_report(dump)).Element("ops").Elements("op");
            Assert.Equal(new[] { "0", "0", "1" }, ops.Select(o => o.Element("sequential").Value.Trim()));

            dump.clear();
            // After clear, a new report holds an empty ops element.
            Assert.Empty(XElement.Parse(Write_report(dump)).Element("ops").Elements("op"));
        }
    }
}
