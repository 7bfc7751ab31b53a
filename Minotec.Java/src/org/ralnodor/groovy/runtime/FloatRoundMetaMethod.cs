/*
 * Rounds a java.lang.Float receiver with the one-parameter DefaultGroovyMethods.round and boxes
 * the primitive it returns for callers of either entry point.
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
    public class FloatRoundMetaMethod : GeneratedMetaMethod
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public FloatRoundMetaMethod(string str, CachedClass cc, Class c, Class[] carr)
            : base(str, cc, c, carr)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override object invoke(object obj, object[] objarr)
        {
            // Only a java.lang.Float passes this cast; a java.lang.Double receiver fails it with
            // InvalidCastException.
            return DefaultTypeTransformation.box(DefaultGroovyMethods.round((java.lang.Float)obj));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public sealed override object doMethodInvoke(object obj, object[] objarr)
        {
            // objarr is coerced, yet the rounding reads none of it.
            coerceArgumentsToClasses(objarr);
            return DefaultTypeTransformation.box(DefaultGroovyMethods.round((java.lang.Float)obj));
        }
    }
}
