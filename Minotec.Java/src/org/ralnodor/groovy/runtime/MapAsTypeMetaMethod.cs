/*
 * Exposes DefaultGroovyMethods.asType for a Map receiver and a Class argument as a
 * GeneratedMetaMethod. doMethodInvoke coerces the arguments before making the same call as invoke.
 */
using System.Runtime.CompilerServices;
using global::System;


namespace org.ralnodor.groovy.runtime
{
    public class MapAsTypeMetaMethod : org.ralnodor.groovy.reflection.GeneratedMetaMethod
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public MapAsTypeMetaMethod(System.String str, org.ralnodor.groovy.reflection.CachedClass cc, java.lang.Class c, java.lang.Class[] carr)
            : 
            base(str, cc, c, carr)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override System.Object invoke(System.Object obj, System.Object[] objarr)
        {
            return org.ralnodor.groovy.runtime.DefaultGroovyMethods.asType((global::java.util.Map)obj, (global::java.lang.Class) objarr[0]);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public sealed override System.Object doMethodInvoke(System.Object obj, System.Object[] objarr)
        {
            // The Class cast reads objarr[0] from the returned array, so whatever
            // coerceArgumentsToClasses yields in that slot must be a java.lang.Class or null.
            objarr = coerceArgumentsToClasses(objarr);
            return org.ralnodor.groovy.runtime.DefaultGroovyMethods.asType((global::java.util.Map)obj, (global::java.lang.Class) objarr[0]);
        }
    }
}
