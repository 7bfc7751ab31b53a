// Stand-in for java.lang.System: the clocks and the standard output stream.
namespace java.lang
{
    public static class System
    {
        private static readonly global::System.Diagnostics.Stopwatch clock = global::System.Diagnostics.Stopwatch.StartNew();

        private static readonly long nanoOrigin = global::System.DateTime.UtcNow.Ticks * 100;

        /// <summary>Standard output as Java's PrintStream (lines end with the platform separator).</summary>
        public static readonly java.io.PrintStream @out = new java.io.PrintStream(global::System.Console.Out);

        /// <summary>The system properties the code reads: line and file separators, the temp and user directories.</summary>
        public static string getProperty(string key)
        {
            switch (key)
            {
                case "line.separator": return global::System.Environment.NewLine;
                case "file.separator": return global::System.IO.Path.DirectorySeparatorChar.ToString();
                case "java.io.tmpdir": return global::System.IO.Path.GetTempPath();
                case "user.dir": return global::System.IO.Directory.GetCurrentDirectory();
                case "user.home": return global::System.Environment.GetFolderPath(global::System.Environment.SpecialFolder.UserProfile);
                case "os.name": return global::System.Environment.OSVersion.Platform == global::System.PlatformID.Win32NT ? "Windows" : "Linux";
                default: return null;
            }
        }

        public static string getProperty(string key, string def)
        {
            return getProperty(key) ?? def;
        }

        public static int identityHashCode(object x)
        {
            return x == null ? 0 : global::System.Runtime.CompilerServices.RuntimeHelpers.GetHashCode(x);
        }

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
