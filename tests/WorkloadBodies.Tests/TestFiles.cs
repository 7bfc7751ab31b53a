using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml.Linq;

using Minotec.BenchmarkUtility;

namespace WorkloadBodies.Tests
{
    /// <summary>
    /// A temp folder per test with the settings XML, clips and scenes the bodies read, and the
    /// runs of the host process.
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
        /// A YUV4MPEG2 clip: a luma gradient with a square moving across it, chroma in the skin
        /// tone range inside the square.
        /// </summary>
        public string WriteClip(string name, int width, int height, int frames, int fps)
        {
            string path = PathOf(name);
            using (var stream = File.Create(path))
            {
                byte[] header = Encoding.ASCII.GetBytes("YUV4MPEG2 W" + width + " H" + height + " F" + fps + ":1 Ip A1:1 C420jpeg\n");
                stream.Write(header, 0, header.Length);
                for (int f = 0; f < frames; f++)
                {
                    var frame = new byte[width * height * 3 / 2];
                    for (int y = 0; y < height; y++)
                        for (int x = 0; x < width; x++)
                            frame[y * width + x] = (byte)((x * 255 / width + y * 3 + f * 5) & 0xFF);
                    int chroma = width * height / 4;
                    for (int y = 0; y < height / 2; y++)
                        for (int x = 0; x < width / 2; x++)
                        {
                            bool square = x >= f % (width / 4) && x < f % (width / 4) + width / 4 && y < height / 4;
                            frame[width * height + y * (width / 2) + x] = (byte)(square ? 100 : 128);
                            frame[width * height + chroma + y * (width / 2) + x] = (byte)(square ? 150 : 128);
                        }
                    byte[] marker = Encoding.ASCII.GetBytes("FRAME\n");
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
        /// Runs a body through the broker simulator in the host process; returns the phase lines
        /// (the text after each code) and the result XML.
        /// </summary>
        public (List<string> Phases, XElement Result) RunThroughSimulator(string body, params (string Name, object Value)[] settings)
        {
            string settingsFile = WriteFile(body + "_settings.xml", SettingsXml(settings));
            string host = new Uri(typeof(WorkloadHost).Assembly.CodeBase).LocalPath;
            var run = global::Tests.Shared.ProgramRunner.Run(host, body + " \"" + settingsFile + "\"", Folder, "", 60000);
            if (run.ExitCode != 0)
                throw new Exception("The workload process failed: " + run.Output + run.Error);

            int start = run.Output.IndexOf("<workload_result", StringComparison.Ordinal);
            var phases = run.Output.Substring(0, start < 0 ? run.Output.Length : start)
                .Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries)
                .Select(line => line.Substring(line.IndexOf(' ') + 1)).ToList();
            XElement result = start < 0 ? null : XElement.Parse(run.Output.Substring(start, run.Output.IndexOf("</workload_result>", StringComparison.Ordinal) + "</workload_result>".Length - start));
            return (phases, result);
        }

        /// <summary>
        /// Each phase began and none reported an error or a cancel. (The lines that report a
        /// phase's outcome are not awaited: the simulator may print the next phase's begin line
        /// in place of one, see the report of issue 7.)
        /// </summary>
        public static void AssertPhasesRan(List<string> phases, bool workExtra)
        {
            foreach (string phase in new[] { "Begin SingleInit", "Begin Init", "Begin Work", "Begin Deinit" })
                Xunit.Assert.Contains(phase, phases);
            Xunit.Assert.Equal(workExtra, phases.Contains("Work extra"));
            Xunit.Assert.DoesNotContain(phases, line => line.IndexOf("error", StringComparison.OrdinalIgnoreCase) >= 0 || line.IndexOf("cancel", StringComparison.OrdinalIgnoreCase) >= 0);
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
