// Stand-in for java.lang.System: the clocks.
namespace java.lang
{
    public static class System
    {
        private static readonly global::System.Diagnostics.Stopwatch clock = global::System.Diagnostics.Stopwatch.StartNew();

        private static readonly long nanoOrigin = global::System.DateTime.UtcNow.Ticks * 100;

        public static long currentTimeMillis()
        {
            return (long)(global::System.DateTime.UtcNow - new global::System.DateTime(1970, 1, 1, 0, 0, 0, global::System.DateTimeKind.Utc)).TotalMilliseconds;
        }

        /// <summary>A monotonic nanosecond clock with an arbitrary origin.</summary>
        public static long nanoTime()
        {
            return nanoOrigin + (long)(clock.ElapsedTicks * (1e9 / global::System.Diagnostics.Stopwatch.Frequency));
        }
    }
}
