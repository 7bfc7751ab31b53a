/*
 * Tests the MFFXC workload content, which transcodes copies of a source clip into numbered files
 * in the base temp folder. It is exercised through the broker helper and by calling its phases
 * directly. The tests check the seconds result and the counts it reports, and that Deinit removes
 * the numbered copies. They also check that Work repeats whole passes until run_time has passed,
 * and that an unreadable source makes Work fail.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;

using Minotec.BenchmarkUtility;
using Xunit;

namespace WorkloadBodies.Tests
{
    public class MFFXCWorkloadTests
    {
        [Fact]
        public void RunsItsPhasesThroughTheBrokerAndTranscodesEachQueuedSource()
        {
            using (var files = new TestFiles())
            {
                string clip = files.WriteClip("clip.y4m", 32, 32, 10, 25);
                // Three sources run on two threads with run_time 0. leave_files 1 keeps the
                // outputs so their headers can be read afterwards.
                var run = files.RunThroughBroker(typeof(MFFXCWorkloadContent),
                    ("source_file", clip), ("source_count", 3), ("thread_count", 2), ("run_time", 0),
                    ("base_temp_path", files.Folder), ("leave_files", 1));

                Assert.False(run.WorkExtra);
                Assert.Equal("s", (string)run.Result.Element("primary_result").Attribute("unit"));
                Assert.True(TestFiles.Value(run.Result.Element("primary_result")) > 0);
                // Each queued source yields one transcoded file.
                Assert.Equal(3, TestFiles.Value(TestFiles.Secondary(run.Result, "transcoded_files")));
                Assert.Equal(3 * 400, TestFiles.Value(TestFiles.Secondary(run.Result, "content_duration")));
                // Outputs are named after the source with suffixes _1 to _3 and keep the source's
                // 32x32 size in their header.
                foreach (int n in new[] { 1, 2, 3 })
                    Assert.StartsWith("YUV4MPEG2 W32 H32", File.ReadLines(files.PathOf("clip_" + n + ".y4m")).First());
            }
        }

        /// <summary>
        /// Builds a content from the given settings plus base_temp_path set to the test folder, and
        /// fails the test unless Init returns OK. The caller disposes the content.
        /// </summary>
        private static MFFXCWorkloadContent Start(TestFiles files, params (string Name, object Value)[] settings)
        {
            var content = new MFFXCWorkloadContent();
            content.Settings(TestFiles.Parser(settings.Concat(new (string, object)[] { ("base_temp_path", files.Folder) }).ToArray()));
            Assert.Equal(WorkloadContentResult.OK, content.Init());
            return content;
        }

        [Fact]
        public void DeinitDeletesTheTranscodedFiles()
        {
            using (var files = new TestFiles())
            using (var content = Start(files, ("source_file", files.WriteClip("clip.y4m", 32, 32, 2, 25)), ("source_count", 2)))
            {
                Assert.Equal(WorkloadContentResult.OK, content.Work());
                Assert.True(File.Exists(files.PathOf("clip_2.y4m")));

                Assert.True(content.Deinit());
                // Only the source is left; both numbered copies are gone.
                Assert.Equal(new[] { files.PathOf("clip.y4m") }, Directory.GetFiles(files.Folder, "*.y4m"));
            }
        }

        [Fact]
        public void RepeatsWholePassesUntilTheRunTimeHasPassed()
        {
            using (var files = new TestFiles())
            using (var content = Start(files, ("source_file", files.WriteClip("clip.y4m", 32, 32, 2, 25)), ("source_count", 2), ("run_time", 300)))
            {
                var clock = System.Diagnostics.Stopwatch.StartNew();
                Assert.Equal(WorkloadContentResult.OK, content.Work());
                // Work lasts at least the 300 ms run time.
                Assert.True(clock.ElapsedMilliseconds >= 300);

                var result = XElement.Parse(content.Results());
                // Each pass transcodes two sources, so half the transcoded count is the number of
                // passes, and it must be whole: for example, 6 files give 3 passes.
                double passes = TestFiles.Value(TestFiles.Secondary(result, "transcoded_files")) / 2;
                // The next check multiplies the primary result by the passes, treating it as
                // seconds per pass. The lower bound 0.27 leaves 30 ms of slack under 0.3 s, and
                // the upper bound adds 10 ms to the measured time.
                Assert.Equal(System.Math.Floor(passes), passes);
                // The passes' own times leave out the moments between passes, so their sum may fall a little short of the run time.
                Assert.InRange(TestFiles.Value(result.Element("primary_result")) * passes, 0.27, clock.ElapsedMilliseconds / 1000.0 + 0.01);
            }
        }

        [Fact]
        public void ASourceThatCannotBeTranscodedFailsWork()
        {
            using (var files = new TestFiles())
            using (var content = Start(files, ("source_file", files.WriteFile("clip.y4m", "not a clip")), ("source_count", 4), ("thread_count", 2)))
            {
                var log = new List<string>();
                content.LogEntry += (sender, e) => log.Add(e.Message);

                Assert.Equal(WorkloadContentResult.Error, content.Work());
                // The log reports the failure in a message that starts with Transcoding and ends
                // with failed.
                Assert.Contains(log, m => m.StartsWith("Transcoding") && m.EndsWith("failed"));
            }
        }
    }
}
