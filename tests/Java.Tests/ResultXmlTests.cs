/*
 * Tests drive the result model library from .NET. Each one builds a BenchmarkRunState, writes it
 * as result XML with JavaxDomResultXmlSerializerImpl, and then reads it back in one of four ways:
 * directly, through a zip result package, through ExportServiceImpl's XML export or through its
 * HTML export. Lookups by Java constant name need the test database, so the result test classes
 * load it in their constructors before Score or Run is used. Packages go to uniquely named temp
 * files that finally blocks delete. Further classes cover setting values, legacy XML that is fixed
 * up and scored from the product database, and the HTML report's resource files.
 */
using System.IO;
using System.Text;
using com.minotec.arielle.benchmarkresult.impl;
using com.minotec.arielle.model;
using com.minotec.arielle.model.testdb;
using com.minotec.arielle.model.types;
using com.minotec.arielle.resultpackage.impl;
using com.minotec.arielle.serialization.xml.impl;
using com.minotec.arielle.util;
using com.google.common.collect;
using Xunit;

namespace Java.Tests
{
    public class ResultXmlTests
    {
        /// <summary>
        /// xUnit creates a new instance for each test, so the test database is loaded before every
        /// test's first TestDb lookup.
        /// </summary>
        public ResultXmlTests()
        {
            TestDbData.Load();
        }

        /// <summary>
        /// Evaluated on each access rather than held in a static field, so the lookup only runs
        /// after the constructor has loaded the test database. The same type creates the result and
        /// is later the key for reading its score back.
        /// </summary>
        private static ResultType Score => TestDb.getResultTypeByJavaConstantName("TEST_SCORE_P");

        /// <summary>A run of the test product with one explicit test and one score, as a result XML holds it.</summary>
        private static BenchmarkRunState Run(bool withTestInfo = true)
        {
            // Version 1.2.3 of the test product, with one result: pass index 0, value 1234.5,
            // status OK.
            var state = new BenchmarkRunState(Product.TestProduct, new Version("1.2.3"));
            state.addResult(new BenchmarkResult(0, Score, 1234.5, Status.OK));
            // Passing false leaves out the test info. The error-row test relies on this to get a
            // package that the exporter cannot turn into a row.
            if (withTestInfo)
            {
                TestAndPresetType test = TestDb.getTestByJavaConstantName("TESTING_P");
                state.addBenchmarkTestInfoitem(new BenchmarkTestInfoItem(new BenchmarkTestVersion(test, new Version("1.0")), TestRunType.valueOf("EXPLICIT")));
            }
            return state;
        }

        private static string Xml(BenchmarkRunState state)
        {
            // Serializes to a DOM document first, then turns that document into text, so the tests
            // can search it or parse it back.
            return XmlUtil.documentToString(new JavaxDomResultXmlSerializerImpl().serializeDocument(state));
        }

        [Fact]
        public void WritesAndReadsAResultXml()
        {
            string xml = Xml(Run());
            // The result type is written by its name, TestScoreP, rather than by its constant name
            // TEST_SCORE_P.
            Assert.Contains("<name>TestScoreP</name>", xml);
            BenchmarkRunState read = new JavaxDomResultXmlSerializerImpl().deserializeDocument(XmlUtil.stringToDocument(xml));
            // Same checks reference identity, so reading back must resolve the product to the
            // existing instance, not build a new one.
            Assert.Same(Product.TestProduct, read.getProduct());
            // The scores of pass 0 are a map keyed by result type. The value comes back untyped
            // and is cast to the model's Score to read it.
            Assert.Equal(1234.5, ((com.minotec.arielle.model.scores.Score)read.getScoresForPassIndex(0).get(Score)).getValue());
        }

        [Fact]
        public void WritesAndOpensAResultPackage()
        {
            // A new GUID per run keeps concurrent runs from sharing the zip file.
            string file = Path.Combine(Path.GetTempPath(), "arielle-" + System.Guid.NewGuid().ToString("N") + ".zip");
            try
            {
                var writer = new ResultPackageWriter();
                writer.setRunState(Run());
                writer.setSystemInfoBytes(Encoding.UTF8.GetBytes("<System_Info/>"));
                writer.writeTo(new java.io.File(file));
                // The zip's bytes are read into memory before opening, so the finally block can
                // delete the file while the package stays usable.
                var package = new ResultPackageOpenServiceImpl().openZip(com.google.common.io.ByteSource.wrap(File.ReadAllBytes(file)), Product.TestProduct, "test");
                Assert.Equal(1234.5, ((com.minotec.arielle.model.scores.Score)package.getBenchmarkRunState().getScoresForPassIndex(0).get(Score)).getValue());
            }
            finally
            {
                File.Delete(file);
            }
        }

        /// <summary>
        /// Shared by later tests. It writes whatever the writer has been given, together with a
        /// minimal system info document, reopens the zip from memory and always deletes the file.
        /// </summary>
        private static ResultPackageAsModelsFromZip WriteAndOpen(ResultPackageWriter writer)
        {
            string file = Path.Combine(Path.GetTempPath(), "arielle-" + System.Guid.NewGuid().ToString("N") + ".zip");
            try
            {
                writer.setSystemInfoBytes(Encoding.UTF8.GetBytes("<System_Info/>"));
                // writeTo must return a non-null value; otherwise the test fails here rather than
                // when opening.
                Assert.NotNull(writer.writeTo(new java.io.File(file)));
                return new ResultPackageOpenServiceImpl().openZip(com.google.common.io.ByteSource.wrap(File.ReadAllBytes(file)), Product.TestProduct, "test");
            }
            finally
            {
                File.Delete(file);
            }
        }

        [Fact]
        public void AnOpenedPackageGivesItsProductBeforeItsRunState()
        {
            var writer = new ResultPackageWriter();
            writer.setRunState(Run());
            // Only the product is read from the opened package; its run state is never asked for.
            Assert.Same(Product.TestProduct, WriteAndOpen(writer).getProduct());
        }

        [Fact]
        public void APackageKeepsEveryMonitoringSeriesOfOneName()
        {
            // One temperature sampled two ways: both series fall under the name before the sampling.
            string csv = Path.GetTempFileName();
            // The header holds a runtime column and two columns for the same sensor, differing
            // only after the colon (:I1000 and :I500). Each column has two data rows, and the
            // expected count of 4 matches two columns times two rows under one key.
            File.WriteAllText(csv, "\"BM/RunTimeSeconds:E\";\"CPUID/ProcessorCoreTemperature/0/0:I1000\";\"CPUID/ProcessorCoreTemperature/0/0:I500\"\r\n3.000;50;60\r\n4.000;52;62\r\n");
            try
            {
                var writer = new ResultPackageWriter();
                writer.setRunState(Run());
                writer.setMonitoringCsv(new java.io.File(csv));
                // The key ends at the colon, so both samplings of the sensor fall under it. The
                // untyped map value is cast to ImmutableList.
                var series = (ImmutableList)WriteAndOpen(writer).getRawMonitoringDataModel().get("CPUID/ProcessorCoreTemperature/0/0:");
                Assert.Equal(4, series.size());
            }
            finally
            {
                File.Delete(csv);
            }
        }

        [Fact]
        public void AMissingExtraFileStillLeavesAPackage()
        {
            // Builds one set holding one workload whose single result names an extra output file
            // that does not exist.
            BenchmarkRunState state = Run();
            var set = new WorkloadSet(state);
            var workload = new Workload(set);
            var result = new WorkloadResult();
            // The GUID in the file name makes sure no real file matches it.
            result.setOutputs(ImmutableList.of(new WorkloadOutput(OutputItemType.EXTRA_FILE, "missing-" + System.Guid.NewGuid().ToString("N") + ".txt")));
            workload.setResults(ImmutableList.of(result));
            set.addWorkload(workload);
            state.addSet(set);
            // Points the run's temp directory at the system temp folder, where the missing file
            // would be looked for.
            state.setTempDirectory(new java.io.File(Path.GetTempPath()));
            var writer = new ResultPackageWriter();
            writer.setRunState(state);
            // Writing and reopening still succeed when the extra file cannot be found.
            Assert.NotNull(WriteAndOpen(writer));
        }

        [Fact]
        public void AResultWithoutStatusReadsBack()
        {
            BenchmarkRunState state = Run();
            // A second result, on pass 1 with value 2.5 and no status.
            state.addResult(new BenchmarkResult(1, Score, 2.5, null));
            BenchmarkRunState read = new JavaxDomResultXmlSerializerImpl().deserializeDocument(XmlUtil.stringToDocument(Xml(state)));
            Assert.Equal(2, read.getResults().size());
            // Index 1 is the result without status, and its null status survives the round trip.
            Assert.Null(((BenchmarkResult)read.getResults().get(1)).getStatus());
        }

        [Fact]
        public void AFileInfoWithoutChecksumKeepsTheOtherFields()
        {
            // The file_info entry has a name but no checksum element.
            ApplicationInfo info = ApplicationInfoDeserializer.deserializeApplicationInfo(XmlUtil.stringToDocument("<benchmark><application_info><file_info><info><name>a.dll</name></info></file_info></application_info></benchmark>"));
            Assert.Equal("a.dll", ((FileInfoItem)info.getFileInfoItems().get(0)).getName());
        }

        [Fact]
        public void ExportsAResultPackageToXml()
        {
            var package = new ResultPackageFactoryImpl().getPackage("<System_Info/>", Xml(Run()), Product.TestProduct);
            // The null second argument is passed as shown. The stored value 1234.5 shows up as
            // 1235, a whole number.
            byte[] exported = new ExportServiceImpl(Product.TestProduct).exportAsXml(ImmutableList.of(package), null);
            string text = Encoding.UTF8.GetString(exported);
            // One row per result: the score under its XML export name, formatted for the UI.
            Assert.Contains("<testScore>1235</testScore>", text);
            // A package that exports without problems adds no error element.
            Assert.DoesNotContain("error_message", text);
        }

        [Fact]
        public void APackageThatCannotBeExportedBecomesAnErrorRow()
        {
            // Without test info, this package produces an error row instead of a result row.
            var package = new ResultPackageFactoryImpl().getPackage("<System_Info/>", Xml(Run(withTestInfo: false)), Product.TestProduct);
            var export = new ExportServiceImpl(Product.TestProduct);
            string text = Encoding.UTF8.GetString(export.exportAsXml(ImmutableList.of(package), null));
            Assert.Contains("<error_message>", text);
            // Errors are collected on the service instance, so the same instance is queried after
            // exporting.
            Assert.Equal(1, export.getErrors().size());
        }

        [Fact]
        public void AFreshResultHasNoErrorAndAPassCopyKeepsItsSystemInfo()
        {
            var result = new BenchmarkResultImpl();
            Assert.False(result.hasError());
            var systemInfo = new com.minotec.arielle.model.systeminfo.SystemInfo();
            result.setSystemInfo(systemInfo);
            // Same shows that the one-pass copy shares the original SystemInfo object rather than
            // holding an equal copy.
            Assert.Same(systemInfo, result.copyWithOnlyPass(0).getSystemInfo());
        }

        [Fact]
        public void ARunErrorIsFoundByItsOwnStatus()
        {
            BenchmarkRunState state = Run();
            state.addRunError(new BenchmarkRunError(Status.WORK_FAIL, "failed"));
            // The method returns a boxed Java Boolean, unwrapped here with booleanValue.
            Assert.True(state.hasErrorWithStatus(Status.WORK_FAIL).booleanValue());
        }

        [Fact]
        public void AnArmVersionReadsBackAndAShorterStringReplacesAllParts()
        {
            var arm = new Version(1, 2, 0, 0, Version.Flavor.WINDOWS_DESKTOP_ARM);
            Assert.Equal(arm, new Version(arm.toString()));
            var version = new Version("1.2.3 s64");
            // The string 2 replaces the numbers and also drops the s64 suffix, so the result
            // equals a plain Version("2").
            version.setVersionString("2");
            Assert.Equal(new Version("2"), version);
        }

        [Fact]
        public void AStrictMapperRejectsAnUnknownResultTypeKey()
        {
            // The context argument is null. Any exception type passes, as long as the unknown key
            // is not accepted.
            Assert.ThrowsAny<System.Exception>(() => com.minotec.arielle.json.ResultTypeKeyDeserializer.INSTANCE.deserializeKey("NO_SUCH_RESULT_TYPE", null));
        }

        [Fact]
        public void ExportsAResultPackageToAnHtmlReport()
        {
            // Must run before the export, which reads its template and support files from beside
            // the assembly.
            HtmlReportResources.Provide();
            var package = new ResultPackageFactoryImpl().getPackage("<System_Info/>", Xml(Run()), Product.TestProduct);
            byte[] zip = new ExportServiceImpl(Product.TestProduct).exportAsHtml(ImmutableList.of(package), BenchmarkResultConfig.HTML_DEFAULTS);
            using (var archive = new System.IO.Compression.ZipArchive(new MemoryStream(zip)))
            {
                string index = new StreamReader(archive.GetEntry("index.html").Open()).ReadToEnd();
                // The template's jsonData placeholder must have been replaced with the result
                // data.
                Assert.DoesNotContain("${jsonData}", index);
                // The embedded JSON names the result by its constant name, TEST_SCORE_P.
                Assert.Contains("\"TEST_SCORE_P\"", index);
                // The empty support files from Provide are packed into the zip next to index.html.
                Assert.NotNull(archive.GetEntry("css/orb.css"));
            }
        }

        [Fact]
        public void EachTestIsFoundByItsOwnShortCode()
        {
            // Result files store a test by its short code.
            Assert.Same(BenchmarkTestApiFamily.VR_PERFORMANCE_CYAN_ROOM, BenchmarkTestApiFamily.parseShortName(BenchmarkTestApiFamily.VR_PERFORMANCE_CYAN_ROOM.getShortName()));
            // Besides the round trips, two codes are checked as literals, so the stored short
            // codes themselves stay fixed.
            Assert.Same(BenchmarkTestApiFamily.PCM10_APPLICATIONS_BENCHMARK, BenchmarkTestApiFamily.parseShortName(BenchmarkTestApiFamily.PCM10_APPLICATIONS_BENCHMARK.getShortName()));
            Assert.Same(BenchmarkTestApiFamily.VR_PERFORMANCE_ORANGE_ROOM, BenchmarkTestApiFamily.parseShortName("vrpor"));
            Assert.Same(BenchmarkTestApiFamily.PCM10_STORAGE_BENCHMARK, BenchmarkTestApiFamily.parseShortName("pcm10sb"));
        }

        [Fact]
        public void EachPresetIsFoundByItsOwnShortNameAndId()
        {
            // JSON stores a preset by its short name; the id lookup restores a persisted id. Default shares Unknown's id 0.
            foreach (Preset preset in Preset.values())
            {
                // getShortNameOrDefaultD's result has to lead back to the same preset, for every
                // preset.
                Assert.Same(preset, Preset.getPresetByShortName(preset.getShortNameOrDefaultD()));
                if (preset != Preset.DEFAULT)
                {
                    Assert.Same(preset, Preset.getPreset(preset.getId()));
                }
            }
        }

        /// <summary>
        /// 5400 seconds divided by 60 gives 90 minutes.
        /// </summary>
        [Fact]
        public void ARuntimeInSecondsIsExportedInMinutes()
        {
            // Score lists format without the unit suffix.
            Assert.Equal("90", ResultBaseType.PCM10_BATTERYLIFE_RUNTIME.getExportFormatter().formatForUiWithoutSuffixUnit(5400));
        }
    }

    /// <summary>
    /// Setting values of a run: their checks and the value sources that derive them.
    /// </summary>
    public class SettingValueTests
    {
        [Fact]
        public void AnIfSourcePicksItsBranchByTheConfiguredValue()
        {
            // The source compares against the configured value on.
            var source = new com.minotec.arielle.model.structure.IfValueSource();
            source.setValue("on");
            // Each branch gets a constant source returning its own field name, so the result shows
            // which branch was taken.
            foreach (var branch in new[] { "doThen", "doElse" })
            {
                var constant = new com.minotec.arielle.model.structure.ConstantValueSource();
                constant.setValue(branch);
                // The private doThen and doElse fields are filled by reflection on the instance.
                typeof(com.minotec.arielle.model.structure.IfValueSource).GetField(branch, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).SetValue(source, constant);
            }

            // on matches the configured value and picks doThen; off does not and picks doElse.
            Assert.Equal("doThen", source.valueFor("on", new java.util.HashMap()));
            Assert.Equal("doElse", source.valueFor("off", new java.util.HashMap()));
            // An environment entry stands in for the incoming value.
            source.setComparisonValueFromEnv(SettingType.nrk);
            var env = new java.util.HashMap();
            env.put(SettingType.nrk, "on");
            // The environment entry for nrk is on, so the then branch wins even though the
            // incoming value is off.
            Assert.Equal("doThen", source.valueFor("off", env));
        }

        [Fact]
        public void AnIntegerWithADisabledValueStillChecksItsRange()
        {
            // Set to its disabled value 0, with the range 1 to 10.
            var setting = new com.minotec.arielle.model.structure.IntegerValue(java.lang.Integer.valueOf(0), java.lang.Integer.valueOf(0), false, 1, 10, ImmutableMultimap.builder().build());

            // 11 lies above the upper bound of 10 and is rejected even though the setting sits at
            // its disabled value.
            Assert.False(setting.trySet(java.lang.Integer.valueOf(11)));
            // The upper bound is inclusive: 10 is accepted.
            Assert.True(setting.trySet(java.lang.Integer.valueOf(10)));
        }

        [Fact]
        public void AFloatWithoutBoundsTakesZeroAndNegatives()
        {
            // A float setting created without bounds.
            var setting = new com.minotec.arielle.model.structure.FloatValue();

            Assert.True(setting.trySetString("0"));
            Assert.True(setting.trySetString("-2.5"));
            // The array form takes comma-separated values, here 0 and -1.5.
            Assert.True(new com.minotec.arielle.model.structure.FloatArrayValue().trySetString("0,-1.5"));
        }
    }

    /// <summary>
    /// Results as 013 writes them, fixed by the quirk chain and scored from 013's product database.
    /// </summary>
    public class Pcm8ResultTests
    {
        /// <summary>
        /// Score formulas and result type lookups in these tests need the test database loaded
        /// first.
        /// </summary>
        public Pcm8ResultTests()
        {
            TestDbData.Load();
        }

        /// <summary>
        /// Builds a set with one workload of the same name. The optional outputs element is placed
        /// after results, directly on the workload.
        /// </summary>
        private static string Set(string set, string workload, string results, string outputs = "")
        {
            return "<set><name>" + set + "</name><workloads><workload><name>" + workload + "</name><results>" + results + "</results>" + outputs + "</workload></workloads></set>";
        }

        /// <summary>
        /// A passing result, status code 0, whose primary value is the given number of seconds.
        /// </summary>
        private static string Result(int pass, double seconds)
        {
            return "<result pass_index=\"" + pass + "\"><status code=\"0\">OK</status><primary_result unit=\"s\">" + seconds + "</primary_result></result>";
        }

        [Fact]
        public void ALegacyResultIsFixedByTheQuirkChain()
        {
            // No product tag or execution state, outputs on the workload, the LibreOffice set without its compute
            // mode letter, and the battery values of a test that did not run.
            string xml = "<benchmark><application_info><info><name>usersetting_compute_mode</name><value>conventional</value></info></application_info><sets>"
                + Set("Pcq9OkqBsfIahlsjZxm", "Pcq9OkqBsfIahlsjZxm", Result(1, 2))
                + Set("Pcm85LibreOfficeCalc", "Pcm85LibreOfficeCalc", Result(1, 3), "<outputs><output><name>opencl_device</name><value>0.0</value></output></outputs>")
                + "</sets><test_info><benchmark_tests><benchmark_test name=\"Pcm8Work\" version=\"1.0.0\" test_run_type=\"EXPLICIT\" /><benchmark_test name=\"Pcm8WorkBattery\" version=\"1.0.0\" test_run_type=\"NONE\" /></benchmark_tests>"
                + "<workload_sets><workload_set name=\"Pcq9OkqBsfIahlsjZxm\" /><workload_set name=\"Pcm85LibreOfficeCalcO\" /></workload_sets></test_info>"
                + "<results><result><name>Pcm8WorkScore</name><status>OK</status><value unit=\"\">650</value></result><result><name>Pcm8BatteryChargeAtBegin</name><status>N/A</status><value unit=\"%\">0</value></result></results></benchmark>";

            // As UIController.ExportPdf reads a result.
            BenchmarkRunState state = new ResultPackageFactoryImpl().getPackage("<System_Info/>", xml, Product.PCMARK_8).getBenchmarkRunState();

            // The product comes from the argument passed to the factory, since the XML has no
            // product tag.
            Assert.Same(Product.PCMARK_8, state.getProduct());
            // With no execution state in the XML, the run is read as completed and finished.
            Assert.Equal("BENCHMARK_COMPLETED_AND_FINISHED", state.getFsmState().name());
            Assert.Equal("PCM8_WORK_SCORE", ((BenchmarkResult)state.getResults().get(0)).getResultType().getJavaConstantName());
            // Only the Work score remains; the battery value of the test that ran as NONE is gone.
            Assert.Equal(1, state.getResults().size());
            var libreOffice = (WorkloadSet)state.getSets().get(1);
            // The set takes the name listed in test_info, which has the trailing O that the sets
            // element lacks.
            Assert.Equal("Pcm85LibreOfficeCalcO", libreOffice.getType().getName());
            var output = (WorkloadOutput)((WorkloadResult)((Workload)libreOffice.getWorkloads().get(0)).getResults().get(0)).getOutputs().get(0);
            // The workload-level output now hangs off the workload's first result, with its value
            // 0.0 kept as text.
            Assert.Equal("0.0", output.getValue());
        }

        [Fact]
        public void AStatusWithoutCodeKeepsItsMessage()
        {
            string xml = "<benchmark><product>pcm8</product><test_info /><sets>"
                + Set("Pcm8Writing", "Pcm8Writing", "<result pass_index=\"0\"><status>Workload crashed</status></result>") + "</sets></benchmark>";
            // The XML is read through deserializeDocumentInvalid.
            BenchmarkRunState state = new JavaxDomResultXmlSerializerImpl().deserializeDocumentInvalid(XmlUtil.stringToDocument(xml));
            var workload = (Workload)((WorkloadSet)state.getSets().get(0)).getWorkloads().get(0);
            // A status element without a code attribute has its text kept as the result's error
            // message.
            Assert.Equal("Workload crashed", ((WorkloadResult)workload.getResults().get(0)).getErrorMessage());
        }

        [Fact]
        public void AScoreIsEvaluatedFromTheProductDatabase()
        {
            // Two passes: the means 2, 4 and 8 give 2600 / 4 = 650, as 013's ScoreCalculator computes the Work score.
            string xml = "<benchmark><product>pcm8</product><test_info /><sets>"
                + Set("Pcq9OkqBsfIahlsjZxm", "Pcq9OkqBsfIahlsjZxm", Result(0, 1) + Result(1, 3))
                + Set("Pcm8TheWebAmazonia", "Pcm8TheWebAmazonia", Result(0, 4) + Result(1, 4))
                + Set("Pcm8Writing", "Pcm8Writing", Result(0, 8)) + "</sets></benchmark>";
            BenchmarkRunState state = new JavaxDomResultXmlSerializerImpl().deserializeDocumentInvalid(XmlUtil.stringToDocument(xml));
            // The key chooses the Work test's formulas for version 8.5.0 of the product.
            var key = new BenchmarkTestKey(Product.PCMARK_8, new Version("8.5.0"), TestDb.getTestByJavaConstantName("PCM8_WORK"));

            // Applying the formulas adds the computed score to the run's results; the second
            // argument is null.
            new com.minotec.arielle.productdb.ClasspathBenchmarkTestDefRepository().findScoreFormulas(key).applyFormulas(state, null);

            // The XML carries no results, so the computed score is the first result.
            var score = (BenchmarkResult)state.getResults().get(0);
            Assert.Equal("PCM8_WORK_SCORE", score.getResultType().getJavaConstantName());
            Assert.Equal(650.0, score.getValue());
        }
    }

    /// <summary>
    /// The HTML report's template and support files are class resources of the export service that are not in
    /// the sources; the test gives it a one-line template and empty support files beside the assembly.
    /// </summary>
    internal static class HtmlReportResources
    {
        internal static void Provide()
        {
            // Resolves the folder holding the library's assembly from its CodeBase URI, then
            // appends the folders of the export service's namespace.
            string root = Path.Combine(Path.GetDirectoryName(new System.Uri(typeof(ExportServiceImpl).Assembly.CodeBase).LocalPath), "com", "minotec", "arielle", "benchmarkresult", "impl");
            Directory.CreateDirectory(root);
            // Rewritten on every call. The template holds only the jsonData placeholder inside a
            // script.
            File.WriteAllText(Path.Combine(root, "index.html"), "<html><script>var result = ${jsonData};</script></html>");
            foreach (string support in new[] { "css/orb.css", "fonts/droid_sans.ttf", "fonts/lato_black.ttf", "images/favicon.ico", "images/fm_logo.png", "images/fm_logo.svg", "images/PCMark8-logo-leaf.png", "images/result_icons.png", "js/main.js", "js/plugins.js" })
            {
                // The listed paths use slashes, which are swapped for the platform's separator.
                string path = Path.Combine(root, support.Replace('/', Path.DirectorySeparatorChar));
                Directory.CreateDirectory(Path.GetDirectoryName(path));
                // Files that already exist are left as they are; missing ones are created empty.
                if (!File.Exists(path))
                    File.WriteAllText(path, "");
            }
        }
    }
}
