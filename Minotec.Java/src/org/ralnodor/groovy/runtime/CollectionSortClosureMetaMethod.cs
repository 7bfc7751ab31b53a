/*
 * Exposes DefaultGroovyMethods.sort for a Collection receiver ordered by a Closure, as a
 * GeneratedMetaMethod. invoke passes the arguments as given, and doMethodInvoke coerces them
 * before calling the same overload.
 */
using System.Runtime.CompilerServices;
using global::System;


namespace org.ralnodor.groovy.runtime
{
    public class CollectionSortClosureMetaMethod : org.ralnodor.groovy.reflection.GeneratedMetaMethod
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public CollectionSortClosureMetaMethod(System.String str, org.ralnodor.groovy.reflection.CachedClass cc, java.lang.Class c, java.lang.Class[] carr)
            : 
            base(str, cc, c, carr)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override System.Object invoke(System.Object obj, System.Object[] objarr)
        {
            return org.ralnodor.groovy.runtime.DefaultGroovyMethods.sort((global::java.util.Collection)obj, (global::groovy.lang.Closure) objarr[0]);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public sealed override System.Object doMethodInvoke(System.Object obj, System.Object[] objarr)
        {
            // The returned array replaces objarr, so the Closure cast on the next line reads the
            // coerced first argument rather than the caller's original one.
            objarr = coerceArgumentsToClasses(objarr);
            return org.ralnodor.groovy.runtime.DefaultGroovyMethods.sort((global::java.util.Collection)obj, (global::groovy.lang.Closure) objarr[0]);
        }
    }
}
