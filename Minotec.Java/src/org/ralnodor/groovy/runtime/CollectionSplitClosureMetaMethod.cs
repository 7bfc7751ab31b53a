/*
 * Exposes DefaultGroovyMethods.split for a Collection receiver and a Closure argument as a
 * GeneratedMetaMethod. Both overrides make the same call, but doMethodInvoke coerces the arguments
 * first.
 */
using System.Runtime.CompilerServices;
using global::System;


namespace org.ralnodor.groovy.runtime
{
    public class CollectionSplitClosureMetaMethod : org.ralnodor.groovy.reflection.GeneratedMetaMethod
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public CollectionSplitClosureMetaMethod(System.String str, org.ralnodor.groovy.reflection.CachedClass cc, java.lang.Class c, java.lang.Class[] carr)
            : 
            base(str, cc, c, carr)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override System.Object invoke(System.Object obj, System.Object[] objarr)
        {
            // Only objarr[0] is read, so an empty array throws IndexOutOfRangeException. A first
            // element that is neither null nor a Closure fails the cast.
            return org.ralnodor.groovy.runtime.DefaultGroovyMethods.split((global::java.util.Collection)obj, (global::groovy.lang.Closure) objarr[0]);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public sealed override System.Object doMethodInvoke(System.Object obj, System.Object[] objarr)
        {
            objarr = coerceArgumentsToClasses(objarr);
            return org.ralnodor.groovy.runtime.DefaultGroovyMethods.split((global::java.util.Collection)obj, (global::groovy.lang.Closure) objarr[0]);
        }
    }
}
