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

        /// <summary>The available memory in MB, read from the counter MemGrabber reads under Mono.</summary>
        private static int AvailableMb()
        {
            return (int)(new PerformanceCounter("Mono Memory", "Available Physical Memory", "").NextValue() / 1024f / 1024f);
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
            // A reserve 256 MB below what is free makes the grabber take about 256 MB; free memory moves between
            // the two readings, by a lot while other processes build or test beside this one.
            string grabbed = Capture(() => grabber.hog(AvailableMb() - 256));

            int count = Blocks(grabber).Count;
            Assert.InRange(count, 3, 1024);
            Assert.Contains("Allocated " + count + " MB", grabbed);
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
            grabber.hog(AvailableMb() - 512);
            int first = Blocks(grabber).Count;

            Capture(() => grabber.hog(AvailableMb() - 64));
            int second = Blocks(grabber).Count;
            Assert.InRange(second, 1, first - 1);

            // With the reserve at or above what is available nothing is allocated and the earlier blocks stay.
            string output = Capture(() => grabber.hog(AvailableMb() + 1024));
            Assert.DoesNotContain("Allocated", output);
            Assert.Equal(second, Blocks(grabber).Count);
        }
    }
}
