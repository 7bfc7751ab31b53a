/*
 * Exposes DefaultGroovyMethods.sort for an Object array receiver with a flag and a Comparator, as
 * a GeneratedMetaMethod. invoke forwards the arguments as given, while doMethodInvoke coerces them
 * and then makes the same call.
 */
using System.Runtime.CompilerServices;
using global::System;


namespace org.ralnodor.groovy.runtime
{
    public class ObjectArraySortFlagComparatorMetaMethod : org.ralnodor.groovy.reflection.GeneratedMetaMethod
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ObjectArraySortFlagComparatorMetaMethod(System.String str, org.ralnodor.groovy.reflection.CachedClass cc, java.lang.Class c, java.lang.Class[] carr)
            : 
            base(str, cc, c, carr)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override System.Object invoke(System.Object obj, System.Object[] objarr)
        {
            // Through array covariance, the receiver cast to System.Object[] accepts arrays of any
            // reference type but rejects value-type arrays. objarr[0] is unboxed as the flag and
            // objarr[1] is cast to Comparator.
            return org.ralnodor.groovy.runtime.DefaultGroovyMethods.sort((global::System.Object[])obj, org.ralnodor.groovy.runtime.typehandling.DefaultTypeTransformation.booleanUnbox(objarr[0]), (global::java.util.Comparator) objarr[1]);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public sealed override System.Object doMethodInvoke(System.Object obj, System.Object[] objarr)
        {
            objarr = coerceArgumentsToClasses(objarr);
            return org.ralnodor.groovy.runtime.DefaultGroovyMethods.sort((global::System.Object[])obj, org.ralnodor.groovy.runtime.typehandling.DefaultTypeTransformation.booleanUnbox(objarr[0]), (global::java.util.Comparator) objarr[1]);
        }
    }
}
