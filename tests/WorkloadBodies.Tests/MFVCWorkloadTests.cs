/*
 * Tests the MFVC workload content, which encodes a clip using a parameter file, optionally on the
 * OpenCL 1.1 device named by opencl_11_device. Every test starts from ClipSettings, which writes a
 * clip and a parameter file into the test folder. The tests check the millisecond result, the
 * frame count and the reported device. They also check that an unknown device fails Init, that the
 * encoded file is kept only with leave_files, and that a missing parameter file passes Init but
 * fails Work.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;

using Minotec.BenchmarkUtility;
using Xunit;

namespace WorkloadBodies.Tests
{
    public class MFVCWorkloadTests
    {
        /// <summary>
        /// Returns the base settings in a fixed order with the extra pairs appended. The last test
        /// removes config_file before adding its own value.
        /// </summary>
        private static (string, object)[] ClipSettings(TestFiles files, params (string, object)[] more)
        {
            return new (string, object)[]
            {
                ("source_file", files.WriteClip("chat.y4m", 32, 32, 10, 30)),
                ("config_file", files.WriteFile("chat.par", "qp=4\n")),
                ("destination_file", "encoded.y4m"),
                ("base_temp_path", files.Folder),
            }.Concat(more).ToArray();
        }

        [Fact]
        public void RunsItsPhasesThroughTheBrokerOnTheChosenOpenCLDevice()
        {
            using (var files = new TestFiles())
            {
                // Device "0.0" is accepted and is reported back unchanged under outputs.
                var run = files.RunThroughBroker(typeof(MFVCWorkloadContent), ClipSettings(files, ("opencl_11_device", "0.0")));

                Assert.False(run.WorkExtra);
                Assert.Equal("ms", (string)run.Result.Element("primary_result").Attribute("unit"));
                Assert.Equal(10, TestFiles.Value(TestFiles.Secondary(run.Result, "frames")));
                var output = run.Result.Element("outputs").Element("output");
                Assert.Equal("opencl_device", output.Element("name").Value);
                Assert.Equal("0.0", output.Element("value").Value);
            }
        }

        /// <summary>
        /// Two numeric ids that Init rejects, and a name that is not in that form at all.
        /// </summary>
        [Theory]
        [InlineData("1.0")]
        [InlineData("0.1")]
        [InlineData("gpu")]
        public void InitFailsOnAnOpenCLDeviceThatIsNotThere(string device)
        {
            using (var files = new TestFiles())
            using (var content = new MFVCWorkloadContent())
            {
                var log = new List<string>();
                content.LogEntry += (sender, e) => log.Add(e.Message);
                content.Settings(TestFiles.Parser(ClipSettings(files, ("opencl_11_device", device))));

                Assert.Equal(WorkloadContentResult.Error, content.Init());
                // The log names the device that was refused.
                Assert.Contains(log, m => m.Contains("OpenCL device") && m.Contains(device));
                // Deinit still succeeds after a failed Init.
                Assert.True(content.Deinit());
            }
        }

        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void WorkEncodesTheClipAndKeepsTheEncodedClipOnlyWhenFilesAreLeft(bool leaveFiles)
        {
            using (var files = new TestFiles())
            using (var content = new MFVCWorkloadContent())
            {
                content.Settings(TestFiles.Parser(ClipSettings(files, ("leave_files", leaveFiles ? 1 : 0))));
                Assert.Equal(WorkloadContentResult.OK, content.Init());
                Assert.Equal(WorkloadContentResult.OK, content.Work());

                // The search includes subfolders, since the encoded file need not sit directly in
                // the base folder.
                Assert.Equal(leaveFiles, Directory.GetFiles(files.Folder, "encoded.y4m", SearchOption.AllDirectories).Any());
                var result = XElement.Parse(content.Results());
                Assert.Equal(10, TestFiles.Value(TestFiles.Secondary(result, "frames")));
                // With no opencl_11_device setting, the reported device is off.
                Assert.Equal("off", result.Element("outputs").Element("output").Element("value").Value);
            }
        }

        [Fact]
        public void AnEncoderThatRefusesItsParametersFailsWork()
        {
            using (var files = new TestFiles())
            using (var content = new MFVCWorkloadContent())
            {
                var log = new List<string>();
                content.LogEntry += (sender, e) => log.Add(e.Message);
                // config_file is replaced rather than added a second time, and the new value is a
                // path to a file that does not exist.
                content.Settings(TestFiles.Parser(ClipSettings(files).Where(s => s.Item1 != "config_file").Concat(new (string, object)[] { ("config_file", files.PathOf("missing.par")) }).ToArray()));
                // Init still passes; the missing file shows up only in Work.
                Assert.Equal(WorkloadContentResult.OK, content.Init());

                Assert.Equal(WorkloadContentResult.Error, content.Work());
                // The log carries the encoder's status from the failure.
                Assert.Contains(log, m => m.Contains("failed with status -15"));
            }
        }
    }
}
