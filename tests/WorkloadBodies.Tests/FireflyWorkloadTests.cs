/*
 * Tests the firefly workload content through TestFiles.RunThroughBroker and also by calling
 * Settings, Init, Work, Results and Deinit directly. They check the frame-rate result and the loop
 * count. They also check that a missing scene fails Init and then Work, and that Finish or Cancel
 * before Work limits the run to one pass without the extra phase.
 */
using System;
using System.Collections.Generic;
using System.IO;

using Minotec.BenchmarkUtility;
using Xunit;

namespace WorkloadBodies.Tests
{
    /// <summary>
    /// The renderer keeps one scene per process, so these tests run one after another in this
    /// class.
    /// </summary>
    public class FireflyWorkloadTests
    {
        [Fact]
        public void RunsItsPhasesThroughTheBrokerAndReportsTheFrameRate()
        {
            using (var files = new TestFiles())
            {
                string scene = files.WriteFile("scene.bin", "firefly scene data");
                // run_time 200 with target_time 0.05 lets the run reach at least two loops and the
                // extra phase, both checked below. With workload_file_log 1, the content writes to
                // log_path, which is read afterwards.
                var run = files.RunThroughBroker(typeof(FireflyWorkloadContent),
                    ("source_file", scene), ("run_time", 200), ("target_time", 0.05),
                    ("workload_file_log", 1), ("log_path", files.PathOf("firefly.log")));

                Assert.True(run.WorkExtra);
                var primary = run.Result.Element("primary_result");
                Assert.Equal("fps", (string)primary.Attribute("unit"));
                Assert.True(TestFiles.Value(primary) > 0);
                Assert.True(TestFiles.Value(TestFiles.Secondary(run.Result, "loops")) >= 2);
                Assert.Contains("Renderer loaded with scene", File.ReadAllText(files.PathOf("firefly.log")));
            }
        }

        [Fact]
        public void InitFailsWhenTheSceneCannotBeReadAndWorkThenFails()
        {
            using (var files = new TestFiles())
            using (var content = new FireflyWorkloadContent())
            {
                var log = new List<string>();
                content.LogEntry += (sender, e) => log.Add(e.Message);
                // Only source_file is given, and it points at a file that was never written.
                content.Settings(TestFiles.Parser(("source_file", files.PathOf("missing.bin"))));

                Assert.Equal(WorkloadContentResult.Error, content.Init());
                Assert.Contains(log, m => m.Contains("missing.bin"));
                // Work after a failed Init also returns Error instead of running.
                Assert.Equal(WorkloadContentResult.Error, content.Work());
            }
        }

        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void FinishOrCancelBeforeTheRunTimeEndsWorkAfterOnePassWithoutTheExtraPhase(bool cancel)
        {
            using (var files = new TestFiles())
            using (var content = new FireflyWorkloadContent())
            {
                bool extra = false;
                content.EnterWorkExtra += (sender, e) => extra = true;
                // run_time 60000 would keep Work going for a minute. The test ends quickly only
                // because Finish or Cancel, called before Work, stops it after the first pass.
                content.Settings(TestFiles.Parser(("source_file", files.WriteFile("scene.bin", "scene")), ("run_time", 60000), ("target_time", 0.01)));
                Assert.Equal(WorkloadContentResult.OK, content.Init());

                if (cancel)
                    content.Cancel();
                else
                    content.Finish();

                // Cancel makes Work return Cancel, while Finish still lets it return OK.
                Assert.Equal(cancel ? WorkloadContentResult.Cancel : WorkloadContentResult.OK, content.Work());
                Assert.False(extra);
                var result = System.Xml.Linq.XElement.Parse(content.Results());
                // Results are still produced after the stopped pass, counting exactly one loop.
                Assert.Equal(1, TestFiles.Value(TestFiles.Secondary(result, "loops")));
                Assert.True(content.Deinit());
            }
        }
    }
}
