/*
 * Exposes the equals helper for two java.util.List values as a GeneratedMetaMethod. The receiver
 * is the left list and the first argument is the right one. The helper's result is boxed into an
 * object for both entry points.
 */
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;
using global::java.lang;
using global::java.util;
using global::org.ralnodor.groovy.runtime;
using global::org.ralnodor.groovy.runtime.typehandling;

namespace org.ralnodor.groovy.runtime
{
    [SourceFile("DefaultGroovyMethods.java")]
    [Modifiers(Modifiers.Public)]
    public class ListEqualsMethod : org.ralnodor.groovy.reflection.GeneratedMetaMethod
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ListEqualsMethod(string str, org.ralnodor.groovy.reflection.CachedClass cc, Class c, Class[] carr)
            : base(str, cc, c, carr)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override object invoke(object obj, object[] objarr)
        {
            // Casting both sides to List selects the List-and-List overload of equals. A List
            // compared with an object array is routed through ListEqualsObjectArrayMethod instead.
            // A null right-hand argument passes the cast as null.
            return DefaultTypeTransformation.box(DefaultGroovyMethods.equals((java.util.List)obj, (java.util.List)objarr[0]));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public sealed override object doMethodInvoke(object obj, object[] objarr)
        {
            // The coerced array replaces objarr, so the right-hand List cast applies to the
            // converted argument.
            objarr = coerceArgumentsToClasses(objarr);
            return DefaultTypeTransformation.box(DefaultGroovyMethods.equals((java.util.List)obj, (java.util.List)objarr[0]));
        }
    }
}
