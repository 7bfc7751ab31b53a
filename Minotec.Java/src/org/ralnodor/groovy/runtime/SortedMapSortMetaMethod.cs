/*
 * Exposes the no-argument DefaultGroovyMethods.sort for a SortedMap receiver as a
 * GeneratedMetaMethod. Neither override reads any element of objarr.
 */
using System.Runtime.CompilerServices;
using global::System;


namespace org.ralnodor.groovy.runtime
{
    public class SortedMapSortMetaMethod : org.ralnodor.groovy.reflection.GeneratedMetaMethod
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public SortedMapSortMetaMethod(System.String str, org.ralnodor.groovy.reflection.CachedClass cc, java.lang.Class c, java.lang.Class[] carr)
            : 
            base(str, cc, c, carr)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override System.Object invoke(System.Object obj, System.Object[] objarr)
        {
            // Casting to SortedMap rather than Map makes the compiler pick the SortedMap overload
            // of sort. A receiver that is not a SortedMap throws InvalidCastException.
            return org.ralnodor.groovy.runtime.DefaultGroovyMethods.sort((global::java.util.SortedMap)obj);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public sealed override System.Object doMethodInvoke(System.Object obj, System.Object[] objarr)
        {
            coerceArgumentsToClasses(objarr);
            return org.ralnodor.groovy.runtime.DefaultGroovyMethods.sort((global::java.util.SortedMap)obj);
        }
    }
}
