/*
 * Runs the PDU console program as a separate process against a local device server on port 23.
 * Each test checks the exit code, the console output, the outlets the server reports as switched
 * and the logfile.txt written in the working directory. Every test uses a fresh temporary folder
 * as that working directory, so the log files of different tests never meet.
 */
using System;
using System.IO;
using System.Net;
using PduDevice;
using Tests.Shared;
using Xunit;

namespace PDUConsoleApplication.Tests
{
    /// <summary>
    /// The program always calls port 23; the stand-in device listens there on 127.0.0.1 (the tests run as root).
    /// </summary>
    public class PDUConsoleApplicationTests
    {
        /// <summary>
        /// The built program beside the test assembly, started through ProgramRunner.
        /// </summary>
        private static readonly string Exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "PDUConsoleApplication.exe");

        private static string NewDir()
        {
            string dir = Path.Combine(Path.GetTempPath(), "PDUConsoleApplication.Tests." + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return dir;
        }

        [Fact]
        public void RunSwitchesTheOutletAndAppendsToTheLog()
        {
            string dir = NewDir();
            // An existing log line shows that the program appends to the log rather than
            // overwriting it.
            File.WriteAllText(Path.Combine(dir, "logfile.txt"), "earlier run\n");
            using (var device = new PduServer(IPAddress.Loopback, 23, 8))
            {
                var run = ProgramRunner.Run(Exe, "127.0.0.1 3 on", dir);

                Assert.Equal(0, run.ExitCode);
                // Only outlet 3, named in the arguments, is switched; outlet 2 stays off.
                Assert.True(device.IsOn(3));
                Assert.False(device.IsOn(2));
            }
            string log = File.ReadAllText(Path.Combine(dir, "logfile.txt"));
            Assert.StartsWith("earlier run\nThe PDU IP is: 127.0.0.1 and the PDU Command is: on 3", log);
            // The command goes out as "on 3", with the command before the outlet, although the
            // arguments give the outlet first. The device reply ends its lines with \r\n, while
            // the program's own lines end with \n.
            Assert.Contains("Transmitting: on 3\nReceived response: E000: Success\r\nOutlet 3: On", log);
        }

        [Fact]
        public void UnreachableDeviceIsLoggedAndExitsWithOne()
        {
            string dir = NewDir();

            // No server listens on port 23 in this test, so the connection attempt fails.
            var run = ProgramRunner.Run(Exe, "127.0.0.1 3 on", dir);

            Assert.Equal(1, run.ExitCode);
            // The program handles the failure itself: it exits with 1, and nothing unhandled
            // reaches standard error.
            Assert.DoesNotContain("Unhandled", run.Error);
            string log = File.ReadAllText(Path.Combine(dir, "logfile.txt"));
            Assert.Contains("Exception during connection attempt: ", log);
            Assert.DoesNotContain("Connected", log);
        }

        [Fact]
        public void LogIsKeptWhenTheAddressIsRefused()
        {
            string dir = NewDir();

            var run = ProgramRunner.Run(Exe, "localhost 3 on", dir);

            Assert.NotEqual(0, run.ExitCode);
            // The log holds only the opening line. Whatever stops the run afterwards writes
            // nothing more to it, yet the file is kept.
            Assert.Equal("The PDU IP is: localhost and the PDU Command is: on 3\n", File.ReadAllText(Path.Combine(dir, "logfile.txt")));
        }

        [Fact]
        public void TooFewArgumentsShowUsageAndExitWithOne()
        {
            string dir = NewDir();

            // Only two of the three required arguments are given.
            var run = ProgramRunner.Run(Exe, "127.0.0.1 3", dir);

            Assert.Equal(1, run.ExitCode);
            Assert.Contains("Correct usage: PDUConsoleApplication <ip> <outlet> <pdu_command (on/off)>", run.Output);
            // Usage is checked before any log file is created.
            Assert.False(File.Exists(Path.Combine(dir, "logfile.txt")));
        }

        [Fact]
        public void HostNameIsRefusedBeforeAnyConnection()
        {
            using (var device = new PduServer(IPAddress.Loopback, 23, 8))
            {
                // Even with a server listening, a host name fails with a FormatException before
                // outlet 3 changes, so the address is parsed only as a literal IP.
                var run = ProgramRunner.Run(Exe, "localhost 3 on", NewDir());

                Assert.NotEqual(0, run.ExitCode);
                Assert.Contains("FormatException", run.Error);
                Assert.False(device.IsOn(3));
            }
        }
    }
}
