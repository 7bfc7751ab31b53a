/*
 * Exposes DefaultGroovyMethods.spread for a Map receiver as a GeneratedMetaMethod that takes no
 * arguments. invoke and doMethodInvoke differ only in the coercion call.
 */
using System.Runtime.CompilerServices;
using global::System;


namespace org.ralnodor.groovy.runtime
{
    public class MapSpreadMetaMethod : org.ralnodor.groovy.reflection.GeneratedMetaMethod
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public MapSpreadMetaMethod(System.String str, org.ralnodor.groovy.reflection.CachedClass cc, java.lang.Class c, java.lang.Class[] carr)
            : 
            base(str, cc, c, carr)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override System.Object invoke(System.Object obj, System.Object[] objarr)
        {
            // Only the receiver is used. It must be a Map or null; otherwise the cast throws
            // InvalidCastException.
            return org.ralnodor.groovy.runtime.DefaultGroovyMethods.spread((global::java.util.Map)obj);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public sealed override System.Object doMethodInvoke(System.Object obj, System.Object[] objarr)
        {
            coerceArgumentsToClasses(objarr);
            return org.ralnodor.groovy.runtime.DefaultGroovyMethods.spread((global::java.util.Map)obj);
        }
    }
}
