using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Threading;
using memhogConsole;
using Xunit;

namespace MemHog.Tests
{
    /// <summary>
    /// The program itself runs three fixed cycles of about 55 s, so its cycle is driven here through MemGrabber,
    /// the class that does the work.
    /// </summary>
    public class MemGrabberTests
    {
        private static readonly FieldInfo BlocksField = typeof(MemGrabber).GetField("m_Blocks", BindingFlags.NonPublic | BindingFlags.Instance);

        private static List<byte[]> Blocks(MemGrabber grabber)
        {
            return (List<byte[]>)BlocksField.GetValue(grabber);
        }

        /// <summary>The available memory in MB, read from the same counter MemGrabber reads.</summary>
        private static int AvailableMb()
        {
            return (int)(new PerformanceCounter("Memory", "Available Bytes", "").NextValue() / 1024f / 1024f);
        }

        private static string Capture(Action action)
        {
            TextWriter console = Console.Out;
            var output = new StringWriter();
            Console.SetOut(output);
            try
            {
                action();
            }
            finally
            {
                Console.SetOut(console);
            }
            return output.ToString();
        }

        [Fact]
        public void CycleGrabsAllButTheReserveKeepsItTouchedAndReleasesIt()
        {
            var grabber = new MemGrabber();
            // Mono has no "Memory" counter category and reads 0 MB available, so a reserve 3 MB below what
            // the counter reads makes the grabber take 3 MB.
            int reserve = AvailableMb() - 3;

            string grabbed = Capture(() => grabber.hog(reserve));

            Assert.Contains("Allocated 3 MB", grabbed);
            Assert.Equal(3, Blocks(grabber).Count);
            Assert.All(Blocks(grabber), block => Assert.Equal(1024 * 1024, block.Length));
            // The prowler writes every 512th byte of each block once a second.
            Thread.Sleep(2500);
            lock (Blocks(grabber))
            {
                Assert.Equal((byte)(512 % 255), Blocks(grabber)[2][512]);
                Assert.Equal((byte)(1024 * 1023 % 255), Blocks(grabber)[0][1024 * 1023]);
            }

            string released = Capture(grabber.release);

            Assert.Contains("Releasing memory...", released);
            Assert.Empty(Blocks(grabber));
        }

        [Fact]
        public void NewGrabReplacesEarlierBlocksAndNoRoomLeavesThemAlone()
        {
            var grabber = new MemGrabber();
            int available = AvailableMb();
            grabber.hog(available - 3);

            Capture(() => grabber.hog(available - 1));
            Assert.Single(Blocks(grabber));

            // With the reserve at or above what is available nothing is allocated and the earlier block stays.
            string output = Capture(() => grabber.hog(available));
            Assert.DoesNotContain("Allocated", output);
            Assert.Single(Blocks(grabber));
        }
    }
}
