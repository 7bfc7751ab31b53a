/*
 * Fills a result package with result XML, system info bytes and monitoring data, saves it to a
 * file and loads it into a second package. It then posts the loaded package to a local server,
 * which works in the background, and polls until posting ends. Other tests post a zip without
 * Result.xml, post to a port where nothing listens, and copy collected system info into a package
 * before clearing it. Each test starts its own server in the constructor and stops it in Dispose.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Xml.Linq;
using Minotec.BenchmarkUtility;
using Minotec.BenchmarkUtility.Monitoring;
using Xunit;

namespace BenchmarkUtility.Tests
{
    /// <summary>
    /// A result file (ResultPackage): saved, loaded back and posted to the stand-in result server on 127.0.0.1.
    /// </summary>
    public class ResultPackageTests : IDisposable
    {
        private readonly OnlineServer.OnlineServer server;
        private readonly string baseUrl;

        public ResultPackageTests()
        {
            Identifier.ApplicationId = "ResultPackageTests";
            Identifier.ProductKeyFile = "ResultPackageTests_key.dat";
            server = TestSupport.StartServer(out baseUrl);
        }

        public void Dispose()
        {
            server.Dispose();
        }

        private static MonitoringData Monitoring()
        {
            var data = new MonitoringData();
            var manager = new MonitoringDataManager(data);
            int row = manager.BeginNewSample();
            manager.AddCsvData(new SamplingInfo(SamplingInfoTypeEnum.SLEEP, 100), row, Encoding.UTF8.GetBytes("RootCollector/ProcessorCoreClockFrequency/0/0;1600\n"));
            return data;
        }

        /// <summary>
        /// Each call gives a new package aimed at the local receiver.
        /// </summary>
        private IResultPackage Package()
        {
            IResultPackage package = TestSupport.Factory.CreateResultPackage();
            package.SetUrl(ServerChoice.Official, "http://www.benchresults.example/receiver/pcm8");
            package.SetUrl(ServerChoice.Localhost, baseUrl + "receiver/pcm8");
            package.Server = ServerChoice.Localhost;
            return package;
        }

        /// <summary>
        /// Polls every 10 ms up to 3000 times, about 30 seconds. The test fails if the package is
        /// still posting after that.
        /// </summary>
        private static void WaitForPost(IResultPackage package)
        {
            for (int i = 0; i < 3000 && package.IsPosting; i++)
            {
                Thread.Sleep(10);
            }
            Assert.False(package.IsPosting);
        }

        [Fact]
        public void SavedPackageLoadsBackEqualAndPostsToTheServer()
        {
            IResultPackage package = Package();
            package.Result = "<benchmark><results><result><name>Pcm8WorkScore</name></result></results></benchmark>";
            package.SystemInfoData = Encoding.UTF8.GetBytes("<SystemInfo version=\"1.0\"><Memory>42</Memory></SystemInfo>");
            package.MonitoringData = Monitoring();
            string file = Path.Combine(TestSupport.NewTempDirectory(), "run.pcmark-8-result");
            package.Save(file);

            IResultPackage loaded = Package();
            loaded.Load(file);
            Assert.Equal(file, loaded.FileName);
            Assert.Equal(package.Result, loaded.Result);
            Assert.Equal(package.SystemInfoData, loaded.SystemInfoData);
            // SystemInfoXml is the parsed form of SystemInfoData, so the Memory element reads back
            // as "42".
            Assert.Equal("42", (string)loaded.SystemInfoXml.Element("Memory"));
            Assert.Equal(package.MonitoringCsv, loaded.MonitoringCsv);
            // Monitoring only adds a clock line, yet both packages hold a run-time series under
            // RunTimeSeriesKey.Instance, and its samples must match.
            Assert.Equal(package.MonitoringData.MonitoringSeries[RunTimeSeriesKey.Instance].Samples.ToArray(), loaded.MonitoringData.MonitoringSeries[RunTimeSeriesKey.Instance].Samples.ToArray());

            loaded.HideResult = true;
            loaded.Post();
            // Post returns at once: the post is either still running or has already succeeded.
            Assert.True(loaded.IsPosting || loaded.GetPostSuccess());
            WaitForPost(loaded);
            // On failure, the post error is shown as the assertion message.
            Assert.True(loaded.GetPostSuccess(), loaded.GetPostError());
            Assert.StartsWith(baseUrl + "result/", loaded.GetPostResponseUrl());
            using (var client = new WebClient())
            {
                // Fetching the returned URL gives back the same result XML, even with HideResult
                // set.
                Assert.Equal(package.Result, client.DownloadString(loaded.GetPostResponseUrl()));
            }
        }

        [Fact]
        public void RefusedPostCarriesTheServersReason()
        {
            string file = Path.Combine(TestSupport.NewTempDirectory(), "other.zip");
            using (ZipArchive archive = ZipFile.Open(file, ZipArchiveMode.Create))
            {
                // The zip holds only an empty notes.txt and no Result.xml.
                archive.CreateEntry("notes.txt");
            }
            IResultPackage package = Package();
            package.Post(file);
            WaitForPost(package);

            Assert.False(package.GetPostSuccess());
            // The refusal text from the server is passed on word for word.
            Assert.Equal("The package has no Result.xml.", package.GetPostError());
            Assert.Throws<InvalidDataException>(() => package.Load(file));
        }

        [Fact]
        public void UnreachableServerFailsThePost()
        {
            IResultPackage package = Package();
            package.SetUrl(ServerChoice.Localhost, "http://127.0.0.1:" + TestSupport.FreePort() + "/receiver");
            package.Result = "<benchmark/>";
            package.Post();
            WaitForPost(package);

            Assert.False(package.GetPostSuccess());
            Assert.NotEqual(string.Empty, package.GetPostError());
        }

        [Fact]
        public void ReadSystemInfoCopiesTheCollectedInfoAndClearEmptiesThePackage()
        {
            ISystemInfo systemInfo = TestSupport.Factory.CreateSystemInfo();
            systemInfo.Init();
            IResultPackage package = Package();
            try
            {
                systemInfo.Collect();
                // Collect runs in the background, so the test waits for Collecting to turn false
                // before copying the result.
                while (systemInfo.Collecting)
                {
                    Thread.Sleep(10);
                }
                package.ReadSystemInfo(systemInfo);
            }
            finally
            {
                // Deinit runs even when collection fails, so the system info is always shut down.
                systemInfo.Deinit();
            }
            Assert.Equal("System_Info", package.SystemInfoXml.Name.LocalName);
            Assert.NotNull(package.SystemInfoXml.Element("Guid"));
            Assert.Equal("1.0", package.SystemInfoVersion);

            package.Clear();
            Assert.Null(package.SystemInfoData);
            Assert.Null(package.Result);
            // After Clear there is nothing to save, and Save throws InvalidOperationException.
            Assert.Throws<InvalidOperationException>(() => package.Save(Path.Combine(TestSupport.NewTempDirectory(), "empty.zip")));
        }
    }
}
