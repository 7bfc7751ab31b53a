/*
 * Exposes DefaultGroovyMethods.subMap for a Map receiver and one Object array argument as a
 * GeneratedMetaMethod. doMethodInvoke coerces the arguments before the same call.
 */
using System.Runtime.CompilerServices;
using global::System;


namespace org.ralnodor.groovy.runtime
{
    public class MapSubMapMetaMethod : org.ralnodor.groovy.reflection.GeneratedMetaMethod
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public MapSubMapMetaMethod(System.String str, org.ralnodor.groovy.reflection.CachedClass cc, java.lang.Class c, java.lang.Class[] carr)
            : 
            base(str, cc, c, carr)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override System.Object invoke(System.Object obj, System.Object[] objarr)
        {
            // The array arrives as the single element objarr[0], not as the rest of objarr. It is
            // cast to System.Object[] and passed to subMap whole.
            return org.ralnodor.groovy.runtime.DefaultGroovyMethods.subMap((global::java.util.Map)obj, (global::System.Object[]) objarr[0]);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public sealed override System.Object doMethodInvoke(System.Object obj, System.Object[] objarr)
        {
            objarr = coerceArgumentsToClasses(objarr);
            return org.ralnodor.groovy.runtime.DefaultGroovyMethods.subMap((global::java.util.Map)obj, (global::System.Object[]) objarr[0]);
        }
    }
}
