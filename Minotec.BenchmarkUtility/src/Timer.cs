using System;
using System.Diagnostics;

namespace Minotec.BenchmarkUtility
{
    /// <summary>
    /// Measures the elapsed time of the stopwatch, and also records wall-clock ticks at start and
    /// stop for comparison.
    /// </summary>
    class Timer : ITimer
    {
        private long startTicks;
        private long stopTicks;
        private Stopwatch stopwatch;
        
        public Timer()
        {
            stopwatch = new Stopwatch();
        }

        /// <summary>
        /// Elapsed time in whole milliseconds. Multiplying before dividing keeps sub-second
        /// precision: 3,000,000 ticks at 10 MHz gives 300.
        /// </summary>
        public long Elapsed()
        {
            return 1000 * stopwatch.ElapsedTicks / Stopwatch.Frequency;
        }

        /// <summary>
        /// The ratio of wall-clock ticks to stopwatch milliseconds, with the milliseconds' fraction
        /// kept, so runs under 1 ms give a value too.
        /// </summary>
        public double GetDeviation()
        {
            return (stopTicks - startTicks) / stopwatch.Elapsed.TotalMilliseconds;
        }

        public void Start()
        {
            stopwatch.Reset();
            stopwatch.Start();
            startTicks = DateTime.UtcNow.Ticks;
        }

        public void Stop()
        {
            stopwatch.Stop();
            stopTicks = DateTime.UtcNow.Ticks;
        }
    }
}
