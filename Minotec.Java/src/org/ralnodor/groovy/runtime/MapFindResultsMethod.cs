/*
 * Routes findResults on a java.util.Map with one closure; invoke reads the closure from objarr
 * directly, and doMethodInvoke reads it from the coerced array.
 */
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;
using ikvm.@internal;
using groovy;
using org;

namespace org.ralnodor.groovy.runtime
{
    [SourceFile(null)]
    [Modifiers(Modifiers.Public)]
    public class MapFindResultsMethod : org.ralnodor.groovy.reflection.GeneratedMetaMethod
    {

        [MethodImpl(MethodImplOptions.NoInlining)]
        public MapFindResultsMethod(string str, org.ralnodor.groovy.reflection.CachedClass cc, java.lang.Class c, java.lang.Class[] carr) : base(str, cc, c, carr)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override object invoke(object obj, object[] objarr)
        {
            // The receiver must implement java.util.Map, and objarr[0] must be a Closure, or the
            // cast or index throws.
            return DefaultGroovyMethods.findResults((java.util.Map)obj, (global::groovy.lang.Closure)objarr[0]);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public sealed override object doMethodInvoke(object obj, object[] objarr)
        {
            // Using the returned array rather than objarr passes the closure to findResults after
            // any conversion by the base class.
            object[] array = coerceArgumentsToClasses(objarr);
            return DefaultGroovyMethods.findResults((java.util.Map)obj, (global::groovy.lang.Closure)array[0]);
        }
    }
}
