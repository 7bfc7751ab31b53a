/*
 * Exposes the three-argument DefaultGroovyMethods.sort for an Iterable receiver as a
 * GeneratedMetaMethod. The first argument is a flag unboxed to bool and the second is a Closure.
 * doMethodInvoke coerces the arguments before making the same call that invoke makes.
 */
using System.Runtime.CompilerServices;
using global::System;


namespace org.ralnodor.groovy.runtime
{
    public class IterableSortFlagClosureMetaMethod : org.ralnodor.groovy.reflection.GeneratedMetaMethod
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public IterableSortFlagClosureMetaMethod(System.String str, org.ralnodor.groovy.reflection.CachedClass cc, java.lang.Class c, java.lang.Class[] carr)
            : 
            base(str, cc, c, carr)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override System.Object invoke(System.Object obj, System.Object[] objarr)
        {
            // Argument order is fixed: objarr[0] goes through booleanUnbox and objarr[1] is cast
            // to Closure. An array with fewer than two elements throws IndexOutOfRangeException.
            return org.ralnodor.groovy.runtime.DefaultGroovyMethods.sort((global::java.lang.Iterable)obj, org.ralnodor.groovy.runtime.typehandling.DefaultTypeTransformation.booleanUnbox(objarr[0]), (global::groovy.lang.Closure) objarr[1]);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public sealed override System.Object doMethodInvoke(System.Object obj, System.Object[] objarr)
        {
            objarr = coerceArgumentsToClasses(objarr);
            return org.ralnodor.groovy.runtime.DefaultGroovyMethods.sort((global::java.lang.Iterable)obj, org.ralnodor.groovy.runtime.typehandling.DefaultTypeTransformation.booleanUnbox(objarr[0]), (global::groovy.lang.Closure) objarr[1]);
        }
    }
}
