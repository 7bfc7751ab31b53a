/*
 * Exposes DefaultGroovyMethods.sort for an Iterator receiver ordered by a Closure as a
 * GeneratedMetaMethod. doMethodInvoke coerces the arguments and then calls the same overload that
 * invoke calls.
 */
using System.Runtime.CompilerServices;
using global::System;


namespace org.ralnodor.groovy.runtime
{
    public class IteratorSortClosureMetaMethod : org.ralnodor.groovy.reflection.GeneratedMetaMethod
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public IteratorSortClosureMetaMethod(System.String str, org.ralnodor.groovy.reflection.CachedClass cc, java.lang.Class c, java.lang.Class[] carr)
            : 
            base(str, cc, c, carr)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override System.Object invoke(System.Object obj, System.Object[] objarr)
        {
            // Casting the receiver to Iterator makes the compiler pick the sort(Iterator, Closure)
            // overload. objarr[0] must be a Closure or null.
            return org.ralnodor.groovy.runtime.DefaultGroovyMethods.sort((global::java.util.Iterator)obj, (global::groovy.lang.Closure) objarr[0]);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public sealed override System.Object doMethodInvoke(System.Object obj, System.Object[] objarr)
        {
            objarr = coerceArgumentsToClasses(objarr);
            return org.ralnodor.groovy.runtime.DefaultGroovyMethods.sort((global::java.util.Iterator)obj, (global::groovy.lang.Closure) objarr[0]);
        }
    }
}
