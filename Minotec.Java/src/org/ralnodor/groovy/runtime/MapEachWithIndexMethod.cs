/*
 * Exposes the eachWithIndex helper for java.util.Map receivers as a GeneratedMetaMethod. The
 * receiver becomes a Map and objarr[0] becomes the closure. Both entry points return whatever the
 * helper returns.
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
    public class MapEachWithIndexMethod : org.ralnodor.groovy.reflection.GeneratedMetaMethod
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public MapEachWithIndexMethod(string str, org.ralnodor.groovy.reflection.CachedClass cc, Class c, Class[] carr)
            : base(str, cc, c, carr)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override object invoke(object obj, object[] objarr)
        {
            // The Map cast chooses the Map overload of eachWithIndex. A null receiver passes the
            // cast and reaches the helper as null. An empty objarr throws
            // IndexOutOfRangeException.
            return DefaultGroovyMethods.eachWithIndex((java.util.Map)obj, (global::groovy.lang.Closure)objarr[0]);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public sealed override object doMethodInvoke(object obj, object[] objarr)
        {
            // The array from coerceArgumentsToClasses replaces objarr, so the closure cast below
            // works on the coerced argument.
            objarr = coerceArgumentsToClasses(objarr);
            return DefaultGroovyMethods.eachWithIndex((java.util.Map)obj, (global::groovy.lang.Closure)objarr[0]);
        }
    }
}
