// Stand-in for the Groovy runtime's DefaultTypeTransformation (org.ralnodor.groovy.runtime.typehandling): the
// boxing and unboxing the generated adapters (009 org/ralnodor/groovy/runtime) wrap their calls in.
namespace org.ralnodor.groovy.runtime.typehandling
{
    public static class DefaultTypeTransformation
    {
        /// <summary>A primitive result as an object: C# has boxed it on the way in.</summary>
        public static object box(object value)
        {
            return value;
        }

        /// <summary>Groovy truth of a boolean argument: null is false.</summary>
        public static bool booleanUnbox(object value)
        {
            if (value is java.lang.Boolean b)
                return b.booleanValue();
            return value != null && (bool)value;
        }

        public static char charUnbox(object value)
        {
            if (value is java.lang.Character c)
                return c.charValue();
            return value is string s && s.Length == 1 ? s[0] : (char)value;
        }

        public static int intUnbox(object value)
        {
            return value is java.lang.Number n ? n.intValue() : global::System.Convert.ToInt32(value, global::System.Globalization.CultureInfo.InvariantCulture);
        }

        public static long longUnbox(object value)
        {
            return value is java.lang.Number n ? n.longValue() : global::System.Convert.ToInt64(value, global::System.Globalization.CultureInfo.InvariantCulture);
        }

        public static float floatUnbox(object value)
        {
            return value is java.lang.Number n ? n.floatValue() : global::System.Convert.ToSingle(value, global::System.Globalization.CultureInfo.InvariantCulture);
        }

        public static double doubleUnbox(object value)
        {
            return value is java.lang.Number n ? n.doubleValue() : global::System.Convert.ToDouble(value, global::System.Globalization.CultureInfo.InvariantCulture);
        }
    }
}
