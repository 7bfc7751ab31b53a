using System;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Text;
using Minotec.BenchmarkUtility;
using Xunit;

namespace PCMarkEssence.Tests
{
    /// <summary>
    /// The PDF export: 009's export service makes the HTML report and wkhtmltopdf converts it.
    /// </summary>
    public partial class UIControllerTests
    {
        /// <summary>
        /// The text of a PDF file, as poppler's pdftotext reads it.
        /// </summary>
        private static string PdfText(string pdf)
        {
            var start = new ProcessStartInfo("pdftotext", "\"" + pdf + "\" -")
            {
                RedirectStandardOutput = true, UseShellExecute = false
            };
            using (Process p = Process.Start(start))
            {
                string text = p.StandardOutput.ReadToEnd();
                p.WaitForExit();
                return text;
            }
        }

        [Fact]
        public void AFinishedRunIsExportedAsAPdfReport()
        {
            // 2, 4 and 8 seconds: Work 1.0 score 650.
            WriteWorkSuites(2, 4, 8);
            RunWorkOnAThread();
            m_Controller.FinalizeResult();
            string pdf = Path.Combine(m_SaveDir, "result.pdf");

            // As the results tab's PDF export does.
            m_Controller.ExportPdf(pdf);

            byte[] bytes = File.ReadAllBytes(pdf);
            Assert.Equal("%PDF-", Encoding.ASCII.GetString(bytes, 0, 5));
            string text = PdfText(pdf);
            Assert.Contains("Work 1.0", text);
            Assert.Contains("650", text);
            // This machine's operating system and memory, and the run's date.
            Assert.Contains(m_Controller.SystemInfo.GetOperatingSystem(), text);
            Assert.Contains(m_Controller.SystemInfo.GetMemory() / (1024 * 1024) + " MB", text);
            DateTimeOffset finished = DateTimeOffset.Parse(m_Controller.ResultParser.ApplicationInfo.GetInfo(ApplicationInfoName.BenchmarkFinishTime), CultureInfo.InvariantCulture);
            Assert.Contains(finished.ToString("MMMM d yyyy", CultureInfo.InvariantCulture), text);
        }
    }
}
