/*
 * Exposes DefaultGroovyMethods.addAll for a List receiver, an insertion index and an Object array,
 * as a GeneratedMetaMethod. The call's result is passed through DefaultTypeTransformation.box
 * before it is returned as System.Object. doMethodInvoke coerces the arguments before the same
 * call.
 */
using System.Runtime.CompilerServices;
using global::System;


namespace org.ralnodor.groovy.runtime
{
    public class ListAddAllAtIndexMetaMethod : org.ralnodor.groovy.reflection.GeneratedMetaMethod
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ListAddAllAtIndexMetaMethod(System.String str, org.ralnodor.groovy.reflection.CachedClass cc, java.lang.Class c, java.lang.Class[] carr)
            : 
            base(str, cc, c, carr)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override System.Object invoke(System.Object obj, System.Object[] objarr)
        {
            // objarr[0] becomes the int index through intUnbox. objarr[1] is cast to
            // System.Object[], so any value that is not null or an array of a reference type fails
            // with InvalidCastException.
            return org.ralnodor.groovy.runtime.typehandling.DefaultTypeTransformation.box(org.ralnodor.groovy.runtime.DefaultGroovyMethods.addAll((global::java.util.List)obj, org.ralnodor.groovy.runtime.typehandling.DefaultTypeTransformation.intUnbox(objarr[0]), (global::System.Object[]) objarr[1]));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public sealed override System.Object doMethodInvoke(System.Object obj, System.Object[] objarr)
        {
            objarr = coerceArgumentsToClasses(objarr);
            return org.ralnodor.groovy.runtime.typehandling.DefaultTypeTransformation.box(org.ralnodor.groovy.runtime.DefaultGroovyMethods.addAll((global::java.util.List)obj, org.ralnodor.groovy.runtime.typehandling.DefaultTypeTransformation.intUnbox(objarr[0]), (global::System.Object[]) objarr[1]));
        }
    }
}
