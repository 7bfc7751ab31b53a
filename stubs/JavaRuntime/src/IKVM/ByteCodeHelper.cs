// Stand-in for IKVM.Runtime's ByteCodeHelper: the runtime helpers that IKVM-compiled method bodies call.
using System;

namespace IKVM.Runtime
{
    public static class ByteCodeHelper
    {
        [Flags]
        public enum MapFlags
        {
            None = 0,
            NoRemapping = 1,
            Unused = 2,
        }

        /// <summary>
        /// Gives the exception as the Java type T, or null when it is not one. .NET exceptions that
        /// the Java runtime sees as Java ones (a null dereference, a bad cast...) are mapped unless
        /// NoRemapping is asked for.
        /// </summary>
        public static T MapException<T>(Exception x, MapFlags mode) where T : Exception
        {
            if (x is T t)
                return t;
            if ((mode & MapFlags.NoRemapping) == 0 && !(x is java.lang.Throwable))
            {
                Exception mapped = java.lang.Throwable.remap(x);
                if (mapped is T m)
                    return m;
            }
            return null;
        }

        /// <summary>Java's double-to-int conversion: NaN gives 0, out-of-range values saturate.</summary>
        public static long VolatileRead(ref long location)
        {
            return System.Threading.Volatile.Read(ref location);
        }

        public static void VolatileWrite(ref long location, long value)
        {
            System.Threading.Volatile.Write(ref location, value);
        }

        public static int d2i(double d)
        {
            if (double.IsNaN(d))
                return 0;
            if (d >= int.MaxValue)
                return int.MaxValue;
            if (d <= int.MinValue)
                return int.MinValue;
            return (int)d;
        }

        /// <summary>Java's double-to-long conversion: NaN gives 0, out-of-range values saturate.</summary>
        public static long d2l(double d)
        {
            if (double.IsNaN(d))
                return 0;
            if (d >= long.MaxValue)
                return long.MaxValue;
            if (d <= long.MinValue)
                return long.MinValue;
            return (long)d;
        }

        /// <summary>Java's float-to-int conversion.</summary>
        public static int f2i(float f)
        {
            return d2i(f);
        }
    }
}
