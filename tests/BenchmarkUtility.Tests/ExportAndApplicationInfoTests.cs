/*
 * Tests building a result's application info and exporting results as flat XML. Result() supplies
 * a small benchmark document with one score and one workload, which has a compound result and a
 * single repeat with a primary and a secondary result. The export tests run it through the
 * exporter at different detail levels and check the flattened element names and the formatted
 * values. The application-info tests fill a builder attached to a benchmark element, then read the
 * values back through its getters and from the application_info element it writes into that XML.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Minotec.BenchmarkUtility;
using Xunit;

namespace BenchmarkUtility.Tests
{
    /// <summary>
    /// The application info of a result (ApplicationInfoBuilder) and the export of results (ResultExporter).
    /// </summary>
    public class ExportAndApplicationInfoTests
    {
        /// <summary>
        /// Parsed fresh on every call, so a test that attaches application info to it cannot affect
        /// another test. The values the export tests check are a score of 4321 with residual 0.5, a
        /// compound result of 3.75 s, a primary result of 3.5 s in repeat 1, and a secondary fps
        /// result of 20.
        /// </summary>
        private static XElement Result()
        {
            return XElement.Parse(@"<benchmark>
  <results><result><name>Pcm8WorkScore</name><status>OK</status><value unit='score'>4321</value><residual>0.5</residual></result></results>
  <sets><set><name>Pcm8Writing</name><workloads><workload><name>Pcm8Writing</name>
    <compound_result unit='s'>3.75</compound_result>
    <results><result repeat='1'><primary_result unit='s'>3.5</primary_result>
      <secondary_results><secondary_result quantity='fps' unit='frames/s'>20</secondary_result></secondary_results></result></results>
  </workload></workloads></set></sets></benchmark>");
        }

        [Fact]
        public void ApplicationInfoKeepsInfosTimesSettingsAndFileChecksums()
        {
            // A fresh folder holding a three-byte file, so the file's checksum and length can be
            // checked exactly.
            string dir = TestSupport.NewTempDirectory();
            File.WriteAllText(Path.Combine(dir, "data.bin"), "abc");
            IApplicationInfoBuilder info = TestSupport.Factory.CreateApplicationInfoBuilder();
            info.SetBenchmarkXml(new XElement("benchmark"));
            // The finish time is UTC, and the check compares after ToUniversalTime, so a getter
            // that returns local time still passes.
            var finish = new DateTime(2021, 5, 6, 7, 8, 9, DateTimeKind.Utc);

            info.AddInfo(ApplicationInfoName.BenchmarkRunId, "run-1");
            info.AddTimeInfo(ApplicationInfoName.BenchmarkFinishTime, finish);
            info.AddUserSetting("systeminfo", "1");
            info.AddInfoXml(ApplicationInfoName.SystemStorage, "<Storage_Info><Drive/></Storage_Info>");
            // The file is registered with the display name "Data.Bin", but the assertion below
            // expects the name element to read "databin".
            info.AddFile("data.bin", dir, "Data.Bin");
            info.AddVersionNumbers(Product.PCMark8x);
            XElement xml = info.GetBenchmarkXml();

            Assert.Equal("run-1", info.GetInfo(ApplicationInfoName.BenchmarkRunId));
            Assert.Equal(finish, info.GetTimeInfo(ApplicationInfoName.BenchmarkFinishTime).Value.ToUniversalTime());
            Assert.Equal("1", info.GetUserSetting("systeminfo"));
            Assert.NotNull(info.GetInfoXml(ApplicationInfoName.SystemStorage).Element("Storage_Info"));
            // InstallId is never added explicitly, yet it is expected to be non-empty after the
            // calls above.
            Assert.False(string.IsNullOrEmpty(info.GetInfo(ApplicationInfoName.InstallId)));
            XElement file = xml.Element("application_info").Element("file_info").Element("info");
            Assert.Equal("databin", (string)file.Element("name"));
            // SHA-1 of "abc".
            Assert.Equal("a9993e364706816aba3e25717850c26c9cd0d89d", (string)file.Element("checksum"));
            // The length is the byte count of the three-character file.
            Assert.Equal("3", (string)file.Element("length"));
        }

        [Fact]
        public void MissingFileGetsAnEmptyChecksumAndNoLength()
        {
            IApplicationInfoBuilder info = TestSupport.Factory.CreateApplicationInfoBuilder();
            info.SetBenchmarkXml(new XElement("benchmark"));
            // Nothing is written into the fresh folder, so the file is absent.
            info.AddFile("absent.bin", TestSupport.NewTempDirectory());

            XElement file = info.GetBenchmarkXml().Element("application_info").Element("file_info").Element("info");
            // An absent file still gets a checksum element, with empty text, while the length
            // element is left out entirely.
            Assert.Equal(string.Empty, (string)file.Element("checksum"));
            Assert.Null(file.Element("length"));
        }

        [Fact]
        public void ExportFlattensScoresAndWorkloadResults()
        {
            XElement result = Result();
            // The dictionary maps each result element to its tag, which is exported as the tag
            // element. The detail level combines All with CompoundResults.
            XElement export = TestSupport.Factory.CreateResultExporter().Export(new[] { result },
                new Dictionary<XElement, string> { { result, "run.zip" } }, ResultExporterDetailLevel.All | ResultExporterDetailLevel.CompoundResults);

            XElement exported = export.Element("results").Element("result");
            Assert.Equal("run.zip", (string)exported.Element("tag"));
            // The score is exported exactly as written, 4321, while the workload's seconds come
            // out with five decimals: 3.75 becomes "3.75000" and 3.5 becomes "3.50000".
            Assert.Equal("4321", (string)exported.Element("work_1_0_score"));
            Assert.Equal("0.5", (string)exported.Element("work_1_0_score_residual"));
            Assert.Equal("3.75000", (string)exported.Element("writing_compound_s"));
            Assert.Equal("3.50000", (string)exported.Element("writing_1_s"));
            // The secondary result keeps "20" as written, and its unit frames/s appears in the
            // element name as framesps.
            Assert.Equal("20", (string)exported.Element("writing_1_sr_1_fps_framesps"));
            // The export ends with an empty result element.
            Assert.Empty(export.Element("results").Elements("result").Last().Elements());
        }

        [Fact]
        public void BenchmarkInfoIsExportedFromEachResultWithoutSystemInfo()
        {
            var finish = new DateTime(2021, 5, 6, 7, 8, 9, DateTimeKind.Utc);
            IApplicationInfoBuilder info = TestSupport.Factory.CreateApplicationInfoBuilder();
            // The application info is attached to the benchmark element itself, so the exporter
            // can read the finish time from the result.
            info.SetBenchmarkXml(Result());
            info.AddTimeInfo(ApplicationInfoName.BenchmarkFinishTime, finish);

            // This overload takes a single result without a tag map, and only BenchmarkInfo is
            // asked for.
            XElement exported = TestSupport.Factory.CreateResultExporter().Export(info.GetBenchmarkXml(), ResultExporterDetailLevel.BenchmarkInfo)
                .Element("results").Element("result");

            // The exported text is parsed back and converted to UTC, so any offset form
            // DateTime.Parse accepts still matches.
            Assert.Equal(finish, DateTime.Parse((string)exported.Element(ApplicationInfoName.BenchmarkFinishTime)).ToUniversalTime());
        }

        [Fact]
        public void ExportLeavesOutWhatTheDetailLevelDoesNotAsk()
        {
            // With only PrimaryResults and RepeatIndices requested, the tag, score, residual,
            // compound and secondary elements must all be left out.
            XElement exported = TestSupport.Factory.CreateResultExporter().Export(Result(), ResultExporterDetailLevel.PrimaryResults | ResultExporterDetailLevel.RepeatIndices)
                .Element("results").Element("result");

            // The full ordered list of child names is compared, so any extra element fails the
            // test.
            Assert.Equal(new[] { "writing_1_s" }, exported.Elements().Select(e => e.Name.LocalName).ToArray());
        }
    }
}
