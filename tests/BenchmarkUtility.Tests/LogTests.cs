/*
 * Drives the run log through begin, run events, plain entries and end for three runs in a row,
 * then checks the file of the last run, the messages raised to listeners and which run folders
 * remain. The simple log writes lines and errors to a file, and falls back to another file when
 * the path cannot be opened. Handled errors reach the error handler's listeners and the log. The
 * simple log and the error handler are single shared instances, so each test that changes them
 * restores the log path or unsubscribes in a finally block.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Minotec.BenchmarkUtility;
using Xunit;

namespace BenchmarkUtility.Tests
{
    /// <summary>
    /// The benchmark run log (BenchmarkLog) and the simple log (BenchmarkLogSimple).
    /// </summary>
    public class LogTests
    {
        /// <summary>
        /// Turns a run event into one log line, with its type in brackets before the message. A
        /// verbose-log event becomes an empty string, and the first test expects no line for it in
        /// the file.
        /// </summary>
        private class Translator : IBenchmarkRunEventTranslator
        {
            public string Translate(BenchmarkRunEventArgs args)
            {
                return args.EventType == BenchmarkRunEventArgs.Type.BenchmarkRunVerboseLog ? string.Empty : "[" + args.EventType + "] " + args.Message;
            }
        }

        [Fact]
        public void BenchmarkLogWritesRunEventsAndKeepsOnlyTheNewestRuns()
        {
            // Format "N" gives 32 hex digits with no hyphens, so each run sets its own value on
            // the static Identifier.
            Identifier.ApplicationId = "LogTests" + Guid.NewGuid().ToString("N");
            string baseDir = TestSupport.NewTempDirectory();
            IBenchmarkLog log = TestSupport.Factory.CreateBenchmarkLog();
            var seen = new List<string>();
            log.OnBenchmarkLogEvent += (sender, e) => seen.Add(e.Message);

            for (int run = 1; run <= 3; run++)
            {
                // Each run gets its own folder name under the same base directory. After three
                // runs the test expects only run2 and run3 to remain, which matches the 2 passed
                // here.
                log.BeginBenchmark(baseDir, "run" + run, "run.log", run == 3, 2, new Translator());
                log.AddRunEvent(new BenchmarkRunEventArgs { EventType = BenchmarkRunEventArgs.Type.BeginMainTest, Message = "pass " + run });
                log.AddRunEvent(new BenchmarkRunEventArgs { EventType = BenchmarkRunEventArgs.Type.BenchmarkRunVerboseLog, Message = "hidden" });
                log.AddEntry("plain " + run);
                log.EndBenchmark();
            }

            string[] lines = File.ReadAllLines(Path.Combine(baseDir, "run3", "run.log"));
            // There are two lines, not three, because the verbose event translates to an empty
            // string and leaves no line. Only the main-test event and the plain entry are written.
            Assert.Equal(2, lines.Length);
            // EndsWith lets the log put any prefix before the translated text. The plain entry in
            // the next line must match exactly.
            Assert.EndsWith("[BeginMainTest] pass 3", lines[0]);
            Assert.Equal("plain 3", lines[1]);
            // Each run makes three calls (two run events and one entry), but only six messages
            // arrive over three runs, so two per run reach OnBenchmarkLogEvent.
            Assert.Equal(6, seen.Count);
            Assert.Equal(new[] { "run2", "run3" }, Directory.GetDirectories(baseDir).Select(Path.GetFileName).OrderBy(n => n).ToArray());
        }

        [Fact]
        public void SimpleLogWritesLinesAndErrors()
        {
            string path = Path.Combine(TestSupport.NewTempDirectory(), "simple.log");
            BenchmarkLogSimple log = BenchmarkLogSimple.Instance;
            try
            {
                // SetLogFilePath and the write calls return true when the log accepted them.
                Assert.True(log.SetLogFilePath(path));
                Assert.True(log.TryToWriteLine("first line"));
                Assert.True(log.TryToWriteErrorToLog(new GeneralError("sender", MessageCodeEnum.UnknownGenericError, "short", "long detail")));
                // The file is closed before it is read back, so everything written is in it.
                log.CloseLogFile();

                string[] lines = File.ReadAllLines(path);
                Assert.EndsWith(" first line", lines[0]);
                // An error is written over several lines, so the test searches all lines for the
                // one ending with the short message, and again for the long detail.
                Assert.Contains(lines, l => l.EndsWith("Short message: short"));
                Assert.Contains(lines, l => l.EndsWith("LongDetailedError: long detail"));
            }
            finally
            {
                // The log is a shared instance, so it is pointed back at a common temp file for
                // the tests that follow.
                log.SetLogFilePath(Path.Combine(Path.GetTempPath(), "BenchmarkUtility.Tests.log"));
            }
        }

        [Fact]
        public void SimpleLogFallsBackToATimestampedFileWhenThePathCannotBeOpened()
        {
            string dir = TestSupport.NewTempDirectory();
            string blocked = Path.Combine(dir, "blocked.log");
            // A directory with the log file's name makes the path impossible to open as a file.
            Directory.CreateDirectory(blocked);
            BenchmarkLogSimple log = BenchmarkLogSimple.Instance;
            try
            {
                // SetLogFilePath still returns true because the log moves to a different file. The
                // failed path is kept in LoggingError.
                Assert.True(log.SetLogFilePath(blocked));
                Assert.NotEqual(blocked, log.GetLogFilePath());
                Assert.Contains("Error opening: " + blocked, log.LoggingError);
            }
            finally
            {
                log.SetLogFilePath(Path.Combine(Path.GetTempPath(), "BenchmarkUtility.Tests.log"));
            }
        }

        [Fact]
        public void HandledErrorsAreLoggedAndClearedByTopic()
        {
            string path = Path.Combine(TestSupport.NewTempDirectory(), "errors.log");
            var handled = new List<IError>();
            var cleared = new List<IError>();
            // The name is qualified because System.IO, imported above, has its own
            // ErrorEventHandler.
            Minotec.BenchmarkUtility.ErrorEventHandler onError = e => handled.Add(e);
            Minotec.BenchmarkUtility.ErrorEventHandler onCleared = e => cleared.Add(e);
            SimpleErrorHandler.Instance.OnError += onError;
            SimpleErrorHandler.Instance.OnErrorCleared += onCleared;
            try
            {
                BenchmarkLogSimple.Instance.SetLogFilePath(path);
                var workloadError = new WorkloadError("run", MessageCodeEnum.ResultLoadFailed, "workload failed", "detail");
                var logOnly = new LogOnlyError("info", MessageCodeEnum.SystemInfoError, "logged only", "detail");
                SimpleErrorHandler.Instance.Handle(workloadError);
                SimpleErrorHandler.Instance.Handle(logOnly);
                SimpleErrorHandler.Instance.ClearErrors(ErrorTopic.Workload);
                // The second clear of the same topic is expected to find nothing left, so
                // OnErrorCleared fires only once in total.
                SimpleErrorHandler.Instance.ClearErrors(ErrorTopic.Workload);
                BenchmarkLogSimple.Instance.CloseLogFile();

                // Both errors reach OnError, in the order they were handled.
                Assert.Equal(new IError[] { workloadError, logOnly }, handled.ToArray());
                // Only the workload error is reported as cleared. The log-only error never is.
                Assert.Equal(new IError[] { workloadError }, cleared.ToArray());
                // The log-only error still ends up in the log file.
                Assert.Contains(File.ReadAllLines(path), l => l.EndsWith("Short message: logged only"));
            }
            finally
            {
                SimpleErrorHandler.Instance.OnError -= onError;
                SimpleErrorHandler.Instance.OnErrorCleared -= onCleared;
                SimpleErrorHandler.Instance.ClearErrors(ErrorTopic.Initialization);
                BenchmarkLogSimple.Instance.SetLogFilePath(Path.Combine(Path.GetTempPath(), "BenchmarkUtility.Tests.log"));
            }
        }
    }
}
