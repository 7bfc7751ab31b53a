/*
 * Exposes DefaultGroovyMethods.sort for a Map receiver with a Comparator argument as a
 * GeneratedMetaMethod. It is reached through invoke or, after argument coercion, through
 * doMethodInvoke.
 */
using System.Runtime.CompilerServices;
using global::System;


namespace org.ralnodor.groovy.runtime
{
    public class MapSortComparatorMetaMethod : org.ralnodor.groovy.reflection.GeneratedMetaMethod
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public MapSortComparatorMetaMethod(System.String str, org.ralnodor.groovy.reflection.CachedClass cc, java.lang.Class c, java.lang.Class[] carr)
            : 
            base(str, cc, c, carr)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override System.Object invoke(System.Object obj, System.Object[] objarr)
        {
            return org.ralnodor.groovy.runtime.DefaultGroovyMethods.sort((global::java.util.Map)obj, (global::java.util.Comparator) objarr[0]);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public sealed override System.Object doMethodInvoke(System.Object obj, System.Object[] objarr)
        {
            // objarr is reassigned so that the following Comparator cast uses the coerced first
            // element. With an empty array, the index throws IndexOutOfRangeException.
            objarr = coerceArgumentsToClasses(objarr);
            return org.ralnodor.groovy.runtime.DefaultGroovyMethods.sort((global::java.util.Map)obj, (global::java.util.Comparator) objarr[0]);
        }
    }
}
