/*
 * Writes a suites archive with TestData.WriteArchive and reads test definitions from it through
 * ProductionBaseXmlLoader. The loader finds each definition by its entry name inside the archive.
 * Both a present definition and a missing one are covered; a missing one is reported through the
 * shared error handler. Dispose deletes the archive after every test.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml.Linq;
using Minotec.BenchmarkUtility;
using Minotec.PCMark8.PCMarkEssence;
using Xunit;

namespace PCMarkEssence.Tests
{
    public class ProductionBaseXmlLoaderTests : System.IDisposable
    {
        /// <summary>
        /// This is the loader's own data path, so each test overwrites the archive the loader
        /// opens.
        /// </summary>
        private readonly string m_SuitesPath = PathManager.GetDataPath("suites.dat");

        public void Dispose()
        {
            File.Delete(m_SuitesPath);
        }

        [Fact]
        public void TestDefinitionsAreReadFromTheSuitesArchive()
        {
            var allSets = new XElement("benchmark", new XElement("sets",
                TestData.WorkloadSet("Pcm8Writing", "Pcm8Writing", new double[0])));
            // The entry starts with a byte-order mark, which the loader strips.
            byte[] entry = Encoding.UTF8.GetPreamble().Concat(Encoding.UTF8.GetBytes(allSets.ToString())).ToArray();
            // The extra entry shows that the loader selects all_sets.xml by name rather than
            // taking the first entry.
            TestData.WriteArchive(m_SuitesPath, new Dictionary<string, byte[]>
            {
                { "suites/opencl_test_videochat.xml", Encoding.UTF8.GetBytes("<benchmark><sets/></benchmark>") },
                { "suites/all_sets.xml", entry }
            });

            XElement suites = new ProductionBaseXmlLoader().GetAllSuites();

            Assert.Equal("Pcm8Writing", (string)suites.Element("sets").Element("set").Element("name"));
        }

        [Fact]
        public void AMissingDefinitionIsReportedAndGivesAnEmptyBenchmark()
        {
            TestData.WriteArchive(m_SuitesPath, new Dictionary<string, byte[]>
            {
                { "suites/all_sets.xml", Encoding.UTF8.GetBytes("<benchmark/>") }
            });
            var errors = new List<IError>();
            // The namespace is spelled out because System.IO also defines an ErrorEventHandler.
            Minotec.BenchmarkUtility.ErrorEventHandler onError = error => errors.Add(error);
            // SimpleErrorHandler is a singleton, so the handler is removed in the finally block;
            // otherwise later tests would still add to this list.
            SimpleErrorHandler.Instance.OnError += onError;
            try
            {
                XElement suite = new ProductionBaseXmlLoader().GetOpenCLPhotoEditingSuite();

                // The photo editing definition is absent from the archive, so the loader returns
                // an empty benchmark and reports exactly one WorkloadError.
                Assert.Equal("<benchmark />", suite.ToString());
                Assert.Single(errors);
                Assert.IsType<WorkloadError>(errors[0]);
            }
            finally
            {
                SimpleErrorHandler.Instance.OnError -= onError;
            }
        }
    }
}
