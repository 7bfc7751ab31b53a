/*
 * Exposes DefaultGroovyMethods.sort for an Iterator receiver and a Comparator argument as a
 * GeneratedMetaMethod. It is called through invoke with raw arguments or through doMethodInvoke
 * with coerced ones.
 */
using System.Runtime.CompilerServices;
using global::System;


namespace org.ralnodor.groovy.runtime
{
    public class IteratorSortComparatorMetaMethod : org.ralnodor.groovy.reflection.GeneratedMetaMethod
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public IteratorSortComparatorMetaMethod(System.String str, org.ralnodor.groovy.reflection.CachedClass cc, java.lang.Class c, java.lang.Class[] carr)
            : 
            base(str, cc, c, carr)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override System.Object invoke(System.Object obj, System.Object[] objarr)
        {
            return org.ralnodor.groovy.runtime.DefaultGroovyMethods.sort((global::java.util.Iterator)obj, (global::java.util.Comparator) objarr[0]);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public sealed override System.Object doMethodInvoke(System.Object obj, System.Object[] objarr)
        {
            // Keeping the returned array matters, because the Comparator cast reads objarr[0] from
            // it. An empty array would throw IndexOutOfRangeException there.
            objarr = coerceArgumentsToClasses(objarr);
            return org.ralnodor.groovy.runtime.DefaultGroovyMethods.sort((global::java.util.Iterator)obj, (global::java.util.Comparator) objarr[0]);
        }
    }
}
