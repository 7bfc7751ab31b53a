/*
 * Rounds a java.lang.Float receiver using a digit count taken from the first argument. That
 * argument is unboxed to int and passed with the receiver to DefaultGroovyMethods.round, and the
 * primitive result is boxed.
 */
using IKVM.Attributes;
using java.lang;
using org.ralnodor.groovy.reflection;
using org.ralnodor.groovy.runtime.typehandling;
using System.Runtime.CompilerServices;

namespace org.ralnodor.groovy.runtime
{
    [Modifiers(IKVM.Attributes.Modifiers.Public)]
    [SourceFile(null)]
    public class FloatRoundToDigitsMetaMethod : GeneratedMetaMethod
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public FloatRoundToDigitsMetaMethod(string str, CachedClass cc, Class c, Class[] carr)
            : base(str, cc, c, carr)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override object invoke(object obj, object[] objarr)
        {
            // For objarr {2}, intUnbox yields 2 and round receives (obj, 2). An empty objarr
            // throws IndexOutOfRangeException.
            return DefaultTypeTransformation.box(DefaultGroovyMethods.round((java.lang.Float)obj, DefaultTypeTransformation.intUnbox(objarr[0])));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public sealed override object doMethodInvoke(object obj, object[] objarr)
        {
            // Keeping the coerced array means intUnbox sees the coerced value rather than the raw
            // argument.
            objarr = coerceArgumentsToClasses(objarr);
            return DefaultTypeTransformation.box(DefaultGroovyMethods.round((java.lang.Float)obj, DefaultTypeTransformation.intUnbox(objarr[0])));
        }
    }
}
