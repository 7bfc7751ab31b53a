/*
 * Exposes DefaultGroovyMethods.sort for an Iterable receiver plus one flag argument as a
 * GeneratedMetaMethod. doMethodInvoke coerces the arguments before making the same call as invoke.
 */
using System.Runtime.CompilerServices;
using global::System;


namespace org.ralnodor.groovy.runtime
{
    public class IterableSortFlagMetaMethod : org.ralnodor.groovy.reflection.GeneratedMetaMethod
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public IterableSortFlagMetaMethod(System.String str, org.ralnodor.groovy.reflection.CachedClass cc, java.lang.Class c, java.lang.Class[] carr)
            : 
            base(str, cc, c, carr)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override System.Object invoke(System.Object obj, System.Object[] objarr)
        {
            // The flag comes from booleanUnbox applied to objarr[0]. The receiver cast throws
            // InvalidCastException when obj is not an Iterable, while a null receiver passes
            // through to sort.
            return org.ralnodor.groovy.runtime.DefaultGroovyMethods.sort((global::java.lang.Iterable)obj, org.ralnodor.groovy.runtime.typehandling.DefaultTypeTransformation.booleanUnbox(objarr[0]));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public sealed override System.Object doMethodInvoke(System.Object obj, System.Object[] objarr)
        {
            objarr = coerceArgumentsToClasses(objarr);
            return org.ralnodor.groovy.runtime.DefaultGroovyMethods.sort((global::java.lang.Iterable)obj, org.ralnodor.groovy.runtime.typehandling.DefaultTypeTransformation.booleanUnbox(objarr[0]));
        }
    }
}
