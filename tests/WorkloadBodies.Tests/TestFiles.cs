using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml.Linq;

using Minotec.BenchmarkUtility;

// One test at a time: the broker client sends each command from the thread pool, whose threads
// also wait on the workload process's output, and Mono adds pool threads only every half second
// or so. With three workload processes at once each command waited about a second, and the
// client gives the results only 5 s.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace WorkloadBodies.Tests
{
    /// <summary>
    /// A temp folder per test with the clips and scenes the bodies read, and the runs of the
    /// workload processes.
    /// </summary>
    public sealed class TestFiles : IDisposable
    {
        public TestFiles()
        {
            Folder = Path.Combine(Path.GetTempPath(), "workload_bodies_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Folder);
        }

        public string Folder { get; }

        public string PathOf(string name)
        {
            return Path.Combine(Folder, name);
        }

        public static string SettingsXml(params (string Name, object Value)[] settings)
        {
            return new XElement("settings",
                settings.Select(s => new XElement("setting", new XElement("name", s.Name), new XElement("value", Convert.ToString(s.Value, CultureInfo.InvariantCulture))))).ToString();
        }

        public static ISettingsParser Parser(params (string Name, object Value)[] settings)
        {
            ISettingsParser parser = BenchmarkUtilityFactory.Instance.CreateSettingsParser();
            parser.SetXml(SettingsXml(settings));
            return parser;
        }

        /// <summary>
        /// A YUV4MPEG2 clip of grey frames.
        /// </summary>
        public string WriteClip(string name, int width, int height, int frames, int fps)
        {
            string path = PathOf(name);
            using (var stream = File.Create(path))
            {
                byte[] header = Encoding.ASCII.GetBytes("YUV4MPEG2 W" + width + " H" + height + " F" + fps + ":1 Ip A1:1 C420jpeg\n");
                stream.Write(header, 0, header.Length);
                byte[] marker = Encoding.ASCII.GetBytes("FRAME\n");
                var frame = Enumerable.Repeat((byte)128, width * height * 3 / 2).ToArray();
                for (int f = 0; f < frames; f++)
                {
                    stream.Write(marker, 0, marker.Length);
                    stream.Write(frame, 0, frame.Length);
                }
            }
            return path;
        }

        public string WriteFile(string name, string text)
        {
            File.WriteAllText(PathOf(name), text);
            return PathOf(name);
        }

        /// <summary>
        /// Runs a body in its part's workload process (the assembly of the content type), driven by
        /// 003's WorkloadBrokerClient as a benchmark run drives a workload: single init, init, work
        /// (answering the extra phase with finish), results and deinit, each awaited and checked.
        /// Returns the result XML and whether the work entered its extra phase.
        /// </summary>
        public (XElement Result, bool WorkExtra) RunThroughBroker(Type body, params (string Name, object Value)[] settings)
        {
            string host = new Uri(body.Assembly.CodeBase).LocalPath;
            IWorkload workload = BenchmarkUtilityFactory.Instance.CreateWorkload();
            var log = new List<string>();
            workload.LogEntry += (sender, e) => { lock (log) log.Add(e.Message); };
            workload.Settings = SettingsXml(settings.Concat(new (string, object)[]
            {
                ("binary", host), ("workload_wrapper_binary", "mono"), ("workload_wrapper_arguments", "\"%PCMARK_WORKLOAD_BIN%\""),
            }).ToArray());
            try
            {
                workload.SingleInit();
                AwaitStep(workload, WorkloadResponseCode.SingleInitOK, log);
                workload.Init();
                AwaitStep(workload, WorkloadResponseCode.InitOK, log);

                workload.Work();
                bool extra = false;
                var clock = System.Diagnostics.Stopwatch.StartNew();
                while (!workload.WaitForIdle(50) && clock.ElapsedMilliseconds < 60000)
                {
                    if (!extra && workload.WaitForWorkExtra(0))
                    {
                        extra = true;
                        workload.Finish();
                    }
                }
                AwaitStep(workload, WorkloadResponseCode.WorkOK, log);
                XElement result = XElement.Parse(workload.Results);

                workload.Deinit();
                AwaitStep(workload, WorkloadResponseCode.DeinitOK, log);
                return (result, extra);
            }
            finally
            {
                workload.CleanUp();
                System.Threading.SpinWait.SpinUntil(() => workload.State == WorkloadState.Exit, 20000);
            }
        }

        private static void AwaitStep(IWorkload workload, WorkloadResponseCode expected, List<string> log)
        {
            bool idle = workload.WaitForIdle(60000);
            WorkloadResponseCode code = workload.GetLastError();
            lock (log)
            {
                Xunit.Assert.True(idle && code == expected, "Expected " + expected + ", got " + code + (idle ? "" : " (not idle)") + "; log:\n" + string.Join("\n", log));
            }
        }

        public static double Value(XElement element)
        {
            return double.Parse(element.Value, CultureInfo.InvariantCulture);
        }

        public static XElement Secondary(XElement result, string quantity)
        {
            return result.Element("secondary_results").Elements("secondary_result").Single(e => (string)e.Attribute("quantity") == quantity);
        }

        public void Dispose()
        {
            try
            {
                Directory.Delete(Folder, true);
            }
            catch (IOException)
            {
            }
        }
    }
}
