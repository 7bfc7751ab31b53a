/*
 * Exposes DefaultGroovyMethods.sprintf for any receiver with a String and an Object array as a
 * GeneratedMetaMethod. doMethodInvoke coerces the arguments before calling.
 */
using System.Runtime.CompilerServices;
using global::System;


namespace org.ralnodor.groovy.runtime
{
    public class ObjectSprintfArgsMetaMethod : org.ralnodor.groovy.reflection.GeneratedMetaMethod
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ObjectSprintfArgsMetaMethod(System.String str, org.ralnodor.groovy.reflection.CachedClass cc, java.lang.Class c, java.lang.Class[] carr)
            : 
            base(str, cc, c, carr)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override System.Object invoke(System.Object obj, System.Object[] objarr)
        {
            // Casting objarr[1] to System.Object[] selects the array overload of sprintf.
            // ObjectSprintfSingleMetaMethod passes the same slot uncast and so reaches a different
            // overload.
            return org.ralnodor.groovy.runtime.DefaultGroovyMethods.sprintf(obj, (global::System.String) objarr[0], (global::System.Object[]) objarr[1]);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public sealed override System.Object doMethodInvoke(System.Object obj, System.Object[] objarr)
        {
            objarr = coerceArgumentsToClasses(objarr);
            return org.ralnodor.groovy.runtime.DefaultGroovyMethods.sprintf(obj, (global::System.String) objarr[0], (global::System.Object[]) objarr[1]);
        }
    }
}
