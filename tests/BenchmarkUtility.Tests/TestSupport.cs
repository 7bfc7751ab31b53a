using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Xml.Linq;
using Minotec.BenchmarkUtility;
using Xunit;

// The library keeps process-wide state (the simple log, the error handler, the identifier), so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace BenchmarkUtility.Tests
{
    internal static class TestSupport
    {
        public static string OutputDirectory
        {
            get { return Path.GetDirectoryName(typeof(TestSupport).Assembly.Location); }
        }

        public static string TestWorkloadPath
        {
            get { return Path.Combine(OutputDirectory, "TestWorkload.exe"); }
        }

        static TestSupport()
        {
            // The library's simple log goes to a file of the test run instead of the user's documents.
            BenchmarkLogSimple.Instance.SetLogFilePath(Path.Combine(Path.GetTempPath(), "BenchmarkUtility.Tests.log"));
        }

        public static IBenchmarkUtilityFactory Factory
        {
            get { return BenchmarkUtilityFactory.Instance; }
        }

        /// <summary>
        /// A settings element as the library reads it: name/value pairs.
        /// </summary>
        public static XElement Settings(params string[] nameValues)
        {
            var settings = new XElement("settings");
            for (int i = 0; i < nameValues.Length; i += 2)
            {
                settings.Add(new XElement("setting", new XElement("name", nameValues[i]), new XElement("value", nameValues[i + 1])));
            }
            return settings;
        }

        public static XElement WorkloadSettings(params string[] nameValues)
        {
            return Settings(new[] { "binary", TestWorkloadPath }.Concat(nameValues).ToArray());
        }

        public static string NewTempDirectory()
        {
            string path = Path.Combine(Path.GetTempPath(), "butests_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(path);
            return path;
        }

        public static int FreePort()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        /// <summary>
        /// The stand-in online service on 127.0.0.1, started in this process.
        /// </summary>
        public static OnlineServer.OnlineServer StartServer(out string baseUrl)
        {
            baseUrl = "http://127.0.0.1:" + FreePort() + "/";
            var server = new OnlineServer.OnlineServer(baseUrl, "http://www.example.com/download", "8.5.0", "4.30.0.0");
            server.Start();
            return server;
        }
    }
}
