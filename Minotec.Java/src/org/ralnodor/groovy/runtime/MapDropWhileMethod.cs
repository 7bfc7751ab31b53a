/*
 * Exposes the dropWhile helper for java.util.Map receivers as a GeneratedMetaMethod. The receiver
 * is cast to Map and the first argument to a closure. Both entry points return the helper's result
 * unchanged.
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
    public class MapDropWhileMethod : org.ralnodor.groovy.reflection.GeneratedMetaMethod
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public MapDropWhileMethod(string str, org.ralnodor.groovy.reflection.CachedClass cc, Class c, Class[] carr)
            : base(str, cc, c, carr)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override object invoke(object obj, object[] objarr)
        {
            // The Map cast selects the Map overload of dropWhile. A non-Map receiver throws
            // InvalidCastException, and an empty objarr throws IndexOutOfRangeException.
            return DefaultGroovyMethods.dropWhile((java.util.Map)obj, (global::groovy.lang.Closure)objarr[0]);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public sealed override object doMethodInvoke(object obj, object[] objarr)
        {
            // Only the coerced array is indexed afterwards, because the return value of
            // coerceArgumentsToClasses replaces objarr here.
            objarr = coerceArgumentsToClasses(objarr);
            return DefaultGroovyMethods.dropWhile((java.util.Map)obj, (global::groovy.lang.Closure)objarr[0]);
        }
    }
}
