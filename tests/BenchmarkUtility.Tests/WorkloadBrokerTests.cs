/*
 * Starts TestWorkload.exe as a separate process through IWorkload and drives it phase by phase.
 * Each command returns before the work is done, so the tests wait with WaitForIdle and then read
 * the outcome with GetLastError. The workload's own settings decide which phase fails, how long
 * work lasts and what results it gives. The last test runs the same executable in simulate mode
 * and checks the response codes and results it prints.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Minotec.BenchmarkUtility;
using Tests.Shared;
using Xunit;

namespace BenchmarkUtility.Tests
{
    /// <summary>
    /// A workload process (TestWorkload.exe: 003's WorkloadBrokerServer) driven by the broker client, and the simulator.
    /// </summary>
    public class WorkloadBrokerTests
    {
        /// <summary>
        /// Issues one command and then polls in 100 ms steps until the workload is idle. There is
        /// no overall limit, so this does not return if the workload never becomes idle.
        /// </summary>
        private static WorkloadResponseCode Step(IWorkload workload, System.Action command, out string message)
        {
            command();
            while (!workload.WaitForIdle(100))
            {
            }
            return workload.GetLastError(out message);
        }

        [Fact]
        public void ClientDrivesWorkloadProcessThroughAllPhases()
        {
            IWorkload workload = TestSupport.Factory.CreateWorkload();
            var log = new List<string>();
            // The handler adds to the list while the test later reads it, so both sides lock the
            // list.
            workload.LogEntry += (sender, e) => { lock (log) log.Add(e.Message); };
            workload.Settings = TestSupport.WorkloadSettings("result_value", "42.5", "result_unit", "fps", "work_time", "50").ToString();
            string message;

            Assert.Equal(WorkloadResponseCode.SingleInitOK, Step(workload, workload.SingleInit, out message));
            Assert.Equal(WorkloadResponseCode.InitOK, Step(workload, workload.Init, out message));
            Assert.Equal(WorkloadResponseCode.WorkOK, Step(workload, workload.Work, out message));
            // Results are read after Work and before Deinit.
            XElement results = XElement.Parse(workload.Results);
            Assert.Equal(WorkloadResponseCode.DeinitOK, Step(workload, workload.Deinit, out message));
            workload.CleanUp();

            // The value 42.5 comes back formatted with five decimals.
            Assert.Equal("42.50000", (string)results.Element("primary_result"));
            Assert.Equal("fps", (string)results.Element("primary_result").Attribute("unit"));
            Assert.Equal("elapsed", (string)results.Element("secondary_results").Element("secondary_result").Attribute("quantity"));
            lock (log)
            {
                Assert.Contains("singleinit done", log);
                Assert.Contains("deinit done", log);
            }
        }

        [Fact]
        public void WorkloadWritingToStandardErrorStillAnswers()
        {
            IWorkload workload = TestSupport.Factory.CreateWorkload();
            workload.LogEntry += (sender, e) => { };
            // The workload writes 5000 lines to standard error during SingleInit; the client must
            // still see it go idle within 30 seconds.
            workload.Settings = TestSupport.WorkloadSettings("error_lines", "5000").ToString();
            workload.SingleInit();
            bool answered = workload.WaitForIdle(30000);
            workload.CleanUp();
            Assert.True(answered);
            Assert.Equal(WorkloadResponseCode.SingleInitOK, workload.GetLastError());
        }

        [Theory]
        [InlineData("singleinit", WorkloadResponseCode.SingleInitError)]
        [InlineData("init", WorkloadResponseCode.InitError)]
        [InlineData("work", WorkloadResponseCode.WorkError)]
        public void FailingPhaseIsReportedWithItsErrorCode(string phase, WorkloadResponseCode expected)
        {
            IWorkload workload = TestSupport.Factory.CreateWorkload();
            workload.LogEntry += (sender, e) => { };
            workload.Settings = TestSupport.WorkloadSettings("fail_in", phase).ToString();
            string message;
            // Phases run in order and stop at the expected error. A work failure needs SingleInit
            // and Init to pass first. If no phase gives the expected code, the last code is kept
            // and the assertion fails.
            var phases = new System.Action[] { workload.SingleInit, workload.Init, workload.Work };
            WorkloadResponseCode code = WorkloadResponseCode.Unknown;
            foreach (System.Action command in phases)
            {
                code = Step(workload, command, out message);
                if (code == expected)
                {
                    break;
                }
            }
            workload.CleanUp();
            Assert.Equal(expected, code);
        }

        [Fact]
        public void CancelEndsWorkWithWorkCancel()
        {
            IWorkload workload = TestSupport.Factory.CreateWorkload();
            workload.LogEntry += (sender, e) => { };
            // A 60-second work time keeps Work waiting, so Cancel is what ends it.
            workload.Settings = TestSupport.WorkloadSettings("work_time", "60000").ToString();
            string message;
            Step(workload, workload.SingleInit, out message);
            Step(workload, workload.Init, out message);
            workload.Work();
            // Still busy after 300 ms shows that work is really waiting.
            Assert.False(workload.WaitForIdle(300));
            // Cancel sets the content's cancel flag and signals stop, so Work returns Cancel and
            // the client reports WorkCancel.
            workload.Cancel();
            Assert.True(workload.WaitForIdle(10000));
            Assert.Equal(WorkloadResponseCode.WorkCancel, workload.GetLastError());
            workload.CleanUp();
        }

        [Fact]
        public void MissingWorkloadBinaryFailsToStart()
        {
            IWorkload workload = TestSupport.Factory.CreateWorkload();
            workload.LogEntry += (sender, e) => { };
            workload.Settings = TestSupport.Settings("binary", Path.Combine(TestSupport.OutputDirectory, "NoSuchWorkload.exe")).ToString();
            // A binary that does not exist makes SingleInit throw straight away instead of
            // reporting an error code.
            Assert.Throws<System.InvalidOperationException>(() => workload.SingleInit());
        }

        [Fact]
        public void SimulatorRunsAllPhasesAndPrintsResults()
        {
            string settingsFile = Path.Combine(TestSupport.NewTempDirectory(), "settings.xml");
            // The settings name no binary, because the simulator runs inside the workload process.
            // work_extra makes Work raise the extra phase.
            File.WriteAllText(settingsFile, TestSupport.Settings("result_value", "7", "work_extra", "1").ToString());

            var run = ProgramRunner.Run(TestSupport.TestWorkloadPath, "simulate \"" + settingsFile + "\"", timeoutMs: 60000);

            Assert.True(run.ExitCode == 0, run.Error);
            string[] lines = run.Output.Split('\n').Select(l => l.Trim()).Where(l => l.Length > 0).ToArray();
            // Every output line that starts with a digit is a response line, and its first word is
            // the code.
            var codes = lines.Where(l => char.IsDigit(l[0])).Select(l => long.Parse(l.Split(' ')[0])).ToList();
            // The simulator answers from the workload's state events, which may reach its output a little out of order.
            Assert.Equal(new long[] { 100, 101, 200, 201, 300, 301, 304, 400, 401 },
                codes.Where(c => c != (long)WorkloadResponseCode.ExitOK).OrderBy(c => c).ToArray());
            // result_value "7" is printed with five decimals under the default unit "points".
            Assert.Contains(lines, l => l.Contains("<primary_result unit=\"points\">7.00000</primary_result>"));
        }
    }
}
