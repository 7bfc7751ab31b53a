/*
 * Counts the elements of a double[] receiver for meta method callers. It passes the receiver to
 * DefaultGroovyMethods.size and boxes the resulting int before returning it.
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
    public class DoubleArraySizeMetaMethod : GeneratedMetaMethod
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public DoubleArraySizeMetaMethod(string str, CachedClass cc, Class c, Class[] carr)
            : base(str, cc, c, carr)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override object invoke(object obj, object[] objarr)
        {
            // objarr is ignored here. A receiver that is not a double[] throws
            // InvalidCastException at the cast.
            return DefaultTypeTransformation.box(DefaultGroovyMethods.size((double[])obj));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public sealed override object doMethodInvoke(object obj, object[] objarr)
        {
            // Coercion still runs, though nothing from it is used.
            coerceArgumentsToClasses(objarr);
            return DefaultTypeTransformation.box(DefaultGroovyMethods.size((double[])obj));
        }
    }
}
