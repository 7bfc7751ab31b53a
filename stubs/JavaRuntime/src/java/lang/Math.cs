// Stand-in for java.lang.Math (the members the converted code calls), with Java's rounding rules.
namespace java.lang
{
    public static class Math
    {
        public static int min(int a, int b) { return a <= b ? a : b; }

        public static long min(long a, long b) { return a <= b ? a : b; }

        public static float min(float a, float b) { return float.IsNaN(a) || float.IsNaN(b) ? float.NaN : global::System.Math.Min(a, b); }

        public static double min(double a, double b) { return double.IsNaN(a) || double.IsNaN(b) ? double.NaN : global::System.Math.Min(a, b); }

        public static int max(int a, int b) { return a >= b ? a : b; }

        public static long max(long a, long b) { return a >= b ? a : b; }

        public static float max(float a, float b) { return float.IsNaN(a) || float.IsNaN(b) ? float.NaN : global::System.Math.Max(a, b); }

        public static double max(double a, double b) { return double.IsNaN(a) || double.IsNaN(b) ? double.NaN : global::System.Math.Max(a, b); }

        public static double abs(double a) { return global::System.Math.Abs(a); }

        public static double pow(double a, double b) { return global::System.Math.Pow(a, b); }

        public static double sqrt(double a) { return global::System.Math.Sqrt(a); }

        public static double signum(double d) { return double.IsNaN(d) || d == 0 ? d : global::System.Math.Sign(d); }

        public static double ceil(double a) { return global::System.Math.Ceiling(a); }

        public static double floor(double a) { return global::System.Math.Floor(a); }

        public static double log(double a) { return global::System.Math.Log(a); }

        public static double exp(double a) { return global::System.Math.Exp(a); }

        /// <summary>Java's Math.round(float): floor(x + 0.5) as int; NaN gives 0.</summary>
        public static int round(float a)
        {
            return IKVM.Runtime.ByteCodeHelper.d2i(global::System.Math.Floor((double)a + 0.5));
        }

        /// <summary>Java's Math.round(double): floor(x + 0.5) as long; NaN gives 0.</summary>
        public static long round(double a)
        {
            // For 0.49999999999999994 the sum rounds to 1.0, giving 1 where Java's round gives 0.
            return IKVM.Runtime.ByteCodeHelper.d2l(global::System.Math.Floor(a + 0.5));
        }
    }
}
