/*
 * Tests the process watcher through a Listener that collects the failure, success and log events a
 * Watcher or WatchProcess raises. Each test copies a system program into its own temp folder under
 * a unique name, so a watch can be told apart by folder as well as by name. The cases are a
 * nonzero exit, a process that never starts under the watched folder, a run that overstays and is
 * killed, and CloseProcess choosing only processes under one folder. Tests wait on the listener's
 * blocking collections with a timeout instead of sleeping for a fixed time.
 */
using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using Minotec.PCMark.PCMarkWorkloadUtility.Watcher;
using Xunit;

namespace WorkloadUtility.Tests
{
    /// <summary>Records what a watcher reports.</summary>
    internal class Listener
    {
        /// <summary>
        /// Blocking collections let a test wait, through TryTake with a timeout, for a report
        /// raised on the watcher's own thread.
        /// </summary>
        public readonly BlockingCollection<WatcherEventArgs> Failures = new BlockingCollection<WatcherEventArgs>();
        public readonly BlockingCollection<WatcherEventArgs> Successes = new BlockingCollection<WatcherEventArgs>();
        /// <summary>
        /// Log lines are only searched afterwards, so a plain concurrent queue is enough.
        /// </summary>
        public readonly ConcurrentQueue<string> Messages = new ConcurrentQueue<string>();

        public void Fail(object sender, WatcherEventArgs e) { Failures.Add(e); }
        public void Log(object sender, WatcherLogEventArgs e) { Messages.Enqueue(e.Message); }
        public void Success(object sender, WatcherEventArgs e) { Successes.Add(e); }

        /// <summary>
        /// A substring match, so a test checks only the part of a log line it cares about.
        /// </summary>
        public bool Logged(string text) { return Messages.Any(m => m.Contains(text)); }
    }

    public class WatchProcessTests
    {
        /// <summary>A folder holding a copy of a system program under a name no other process has.</summary>
        private static string Program(string program, string name)
        {
            // A fresh GUID folder on every call, so two copies under the same program name still
            // lie at different paths.
            string dir = Path.Combine(Path.GetTempPath(), "WorkloadUtility.Tests." + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            File.Copy(program, Path.Combine(dir, name));
            // WaitForExit ensures the copy is executable before the caller starts it.
            Process.Start("chmod", "+x \"" + Path.Combine(dir, name) + "\"").WaitForExit();
            return dir;
        }

        [Fact]
        public void WatcherReportsAWatchedProcessThatFails()
        {
            string dir = Program("/bin/sh", "wpfails");
            var listener = new Listener();
            using (var watcher = new Watcher(listener.Fail, listener.Log, listener.Success, null))
            {
                // The third argument is the start wait in seconds, as the second test shows:
                // passing 1.0 there logs "timeout: 1".
                watcher.CreateWatcherProcess("wpfails", dir, 5.0, 30.0);
                // The shell sleeps first so the watch is in place before the exit; exit code 3 is
                // what the failure's Data must carry.
                Process.Start(Path.Combine(dir, "wpfails"), "-c \"sleep 2; exit 3\"");

                // 15 s leaves ample room beyond the 2 s sleep.
                Assert.True(listener.Failures.TryTake(out WatcherEventArgs failure, 15000));
                Assert.Equal(3, failure.Data);
                Assert.True(listener.Logged("failed with exitCode 3"));
            }
        }

        [Fact]
        public void ProcessThatNeverStartsUnderThePathFailsTheWatch()
        {
            // A process of that name runs, but from another folder, so it is not the one watched.
            string elsewhere = Program("/bin/sleep", "wpnostart");
            // Same name, different folder: this is the watched folder, and nothing is ever started
            // from it.
            string dir = Program("/bin/sleep", "wpnostart");
            var listener = new Listener();
            using (Process other = Process.Start(Path.Combine(elsewhere, "wpnostart"), "30"))
            using (new WatchProcess("wpnostart", dir, 1.0, listener.Fail, listener.Log, listener.Success))
            {
                try
                {
                    // The start wait is 1 s, so a failure well within 10 s shows the process from
                    // the other folder was not counted as the watched one.
                    Assert.True(listener.Failures.TryTake(out WatcherEventArgs failure, 10000));
                    Assert.True(listener.Logged("WaitStartTime exeeded (timeout: 1)"));
                    // The watch must leave alone a process it does not own.
                    Assert.False(other.HasExited);
                }
                finally
                {
                    // The other process sleeps 30 s, so it is killed here rather than left running
                    // after the test.
                    other.Kill();
                }
            }
        }

        [Fact]
        public void ProcessRunningTooLongFailsTheWatchAndIsKilled()
        {
            string dir = Program("/bin/sleep", "wptoolong");
            var listener = new Listener();
            // A 1 s run time against a 60 s sleep forces the run-time failure, and killOnFail
            // makes the watch end the process.
            using (Process process = Process.Start(Path.Combine(dir, "wptoolong"), "60"))
            using (new WatchProcess("wptoolong", dir, 5.0, listener.Fail, listener.Log, listener.Success, waitRunTime: 1.0, killOnFail: true))
            {
                try
                {
                    Assert.True(listener.Failures.TryTake(out WatcherEventArgs failure, 15000));
                    Assert.True(listener.Logged("WaitRunTime exeeded (timeout: 1)"));
                    // An exit within 5 s shows the watch killed the process.
                    Assert.True(process.WaitForExit(5000));
                }
                finally
                {
                    // Kill throws on a process that has already exited, hence the check.
                    if (!process.HasExited)
                    {
                        process.Kill();
                    }
                }
            }
        }

        [Fact]
        public void CloseProcessClosesOnlyProcessesUnderThePath()
        {
            string dir = Program("/bin/sleep", "wpclose");
            string elsewhere = Program("/bin/sleep", "wpclose");
            using (Process inside = Process.Start(Path.Combine(dir, "wpclose"), "60"))
            using (Process outside = Process.Start(Path.Combine(elsewhere, "wpclose"), "60"))
            {
                try
                {
                    // Gives both processes time to appear in the process list before CloseProcess
                    // searches it.
                    Thread.Sleep(300);
                    var closed = WatchProcess.CloseProcess("wpclose", dir);

                    // The single entry's Value is the full path of the closed program, which must
                    // be the one under dir.
                    Assert.Equal(Path.Combine(dir, "wpclose"), Assert.Single(closed).Value);
                    Assert.True(inside.WaitForExit(5000));
                    Assert.False(outside.HasExited);
                }
                finally
                {
                    outside.Kill();
                    if (!inside.HasExited)
                    {
                        inside.Kill();
                    }
                }
            }
        }
    }
}
