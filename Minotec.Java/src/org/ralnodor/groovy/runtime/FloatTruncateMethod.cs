/*
 * Truncates a java.lang.Float receiver through DefaultGroovyMethods.trunc and returns the boxed
 * result. The argument array plays no part in the call, and doMethodInvoke only coerces it first.
 */
using System.Runtime.CompilerServices;

namespace org.ralnodor.groovy.runtime
{
    [IKVM.Attributes.SourceFile(null)]
    [IKVM.Attributes.Modifiers(IKVM.Attributes.Modifiers.Public)]
    public class FloatTruncateMethod : org.ralnodor.groovy.reflection.GeneratedMetaMethod
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public FloatTruncateMethod(string str, org.ralnodor.groovy.reflection.CachedClass cc, java.lang.Class c, java.lang.Class[] carr)
            :base(str, cc, c, carr)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override object invoke(object obj, object[] objarr)
        {
            // Only a java.lang.Float receiver passes this cast, so a java.lang.Double throws
            // InvalidCastException.
            return typehandling.DefaultTypeTransformation.box(DefaultGroovyMethods.trunc((java.lang.Float)obj));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public sealed override object doMethodInvoke(object obj, object[] objarr)
        {
            // The coerced array is not kept, since nothing after this call reads it.
            coerceArgumentsToClasses(objarr);
            return typehandling.DefaultTypeTransformation.box(DefaultGroovyMethods.trunc((java.lang.Float)obj));
        }
    }
}
