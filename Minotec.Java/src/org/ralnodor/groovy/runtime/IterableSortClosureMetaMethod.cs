/*
 * Exposes DefaultGroovyMethods.sort for any Iterable receiver with a Closure argument as a
 * GeneratedMetaMethod. It is reached directly through invoke or, after argument coercion, through
 * doMethodInvoke.
 */
using System.Runtime.CompilerServices;
using global::System;


namespace org.ralnodor.groovy.runtime
{
    public class IterableSortClosureMetaMethod : org.ralnodor.groovy.reflection.GeneratedMetaMethod
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public IterableSortClosureMetaMethod(System.String str, org.ralnodor.groovy.reflection.CachedClass cc, java.lang.Class c, java.lang.Class[] carr)
            : 
            base(str, cc, c, carr)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override System.Object invoke(System.Object obj, System.Object[] objarr)
        {
            return org.ralnodor.groovy.runtime.DefaultGroovyMethods.sort((global::java.lang.Iterable)obj, (global::groovy.lang.Closure) objarr[0]);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public sealed override System.Object doMethodInvoke(System.Object obj, System.Object[] objarr)
        {
            // Reassigning objarr is what makes the coercion count, because the cast below reads
            // element 0 of the returned array. A null element casts through as null.
            objarr = coerceArgumentsToClasses(objarr);
            return org.ralnodor.groovy.runtime.DefaultGroovyMethods.sort((global::java.lang.Iterable)obj, (global::groovy.lang.Closure) objarr[0]);
        }
    }
}
