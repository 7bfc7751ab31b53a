/*
 * Exposes the DefaultGroovyMethods.sort overload that takes an Iterable receiver, a flag and a
 * Comparator, as a GeneratedMetaMethod. invoke passes the raw arguments, while doMethodInvoke
 * first replaces them with the result of coerceArgumentsToClasses.
 */
using System.Runtime.CompilerServices;
using global::System;


namespace org.ralnodor.groovy.runtime
{
    public class IterableSortFlagComparatorMetaMethod : org.ralnodor.groovy.reflection.GeneratedMetaMethod
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public IterableSortFlagComparatorMetaMethod(System.String str, org.ralnodor.groovy.reflection.CachedClass cc, java.lang.Class c, java.lang.Class[] carr)
            : 
            base(str, cc, c, carr)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override System.Object invoke(System.Object obj, System.Object[] objarr)
        {
            return org.ralnodor.groovy.runtime.DefaultGroovyMethods.sort((global::java.lang.Iterable)obj, org.ralnodor.groovy.runtime.typehandling.DefaultTypeTransformation.booleanUnbox(objarr[0]), (global::java.util.Comparator) objarr[1]);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public sealed override System.Object doMethodInvoke(System.Object obj, System.Object[] objarr)
        {
            objarr = coerceArgumentsToClasses(objarr);
            // Element 0 is read as the flag through booleanUnbox, and element 1 must be a
            // Comparator or null. If the two are swapped, the Comparator cast fails with
            // InvalidCastException.
            return org.ralnodor.groovy.runtime.DefaultGroovyMethods.sort((global::java.lang.Iterable)obj, org.ralnodor.groovy.runtime.typehandling.DefaultTypeTransformation.booleanUnbox(objarr[0]), (global::java.util.Comparator) objarr[1]);
        }
    }
}
