/*
 * Exposes the each helper for java.util.Map receivers as a GeneratedMetaMethod. The receiver is
 * cast to Map and the first argument to a closure. Both entry points return the helper's own
 * result.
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
    public class MapEachMethod : org.ralnodor.groovy.reflection.GeneratedMetaMethod
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public MapEachMethod(string str, org.ralnodor.groovy.reflection.CachedClass cc, Class c, Class[] carr)
            : base(str, cc, c, carr)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override object invoke(object obj, object[] objarr)
        {
            // Casting to Map makes the compiler pick the Map overload of each over the Iterable
            // and object overloads wrapped by other classes in this package.
            return DefaultGroovyMethods.each((java.util.Map)obj, (global::groovy.lang.Closure)objarr[0]);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public sealed override object doMethodInvoke(object obj, object[] objarr)
        {
            // Coerced arguments replace objarr before the closure cast. The rest matches invoke.
            objarr = coerceArgumentsToClasses(objarr);
            return DefaultGroovyMethods.each((java.util.Map)obj, (global::groovy.lang.Closure)objarr[0]);
        }
    }
}
