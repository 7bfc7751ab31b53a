/*
 * Exposes the no-argument DefaultGroovyMethods.sort for an Iterable receiver as a
 * GeneratedMetaMethod. Apart from the coercion call, invoke and doMethodInvoke both ignore objarr.
 */
using System.Runtime.CompilerServices;
using global::System;


namespace org.ralnodor.groovy.runtime
{
    public class IterableSortMetaMethod : org.ralnodor.groovy.reflection.GeneratedMetaMethod
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public IterableSortMetaMethod(System.String str, org.ralnodor.groovy.reflection.CachedClass cc, java.lang.Class c, java.lang.Class[] carr)
            : 
            base(str, cc, c, carr)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override System.Object invoke(System.Object obj, System.Object[] objarr)
        {
            return org.ralnodor.groovy.runtime.DefaultGroovyMethods.sort((global::java.lang.Iterable)obj);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public sealed override System.Object doMethodInvoke(System.Object obj, System.Object[] objarr)
        {
            // The returned array is not kept, since no argument is read afterward; only the
            // receiver reaches sort.
            coerceArgumentsToClasses(objarr);
            return org.ralnodor.groovy.runtime.DefaultGroovyMethods.sort((global::java.lang.Iterable)obj);
        }
    }
}
