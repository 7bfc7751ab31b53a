/*
 * Exposes DefaultGroovyMethods.sprintf for any receiver with a String and one further value as a
 * GeneratedMetaMethod. It is called through invoke with raw arguments or through doMethodInvoke
 * with coerced ones.
 */
using System.Runtime.CompilerServices;
using global::System;


namespace org.ralnodor.groovy.runtime
{
    public class ObjectSprintfSingleMetaMethod : org.ralnodor.groovy.reflection.GeneratedMetaMethod
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ObjectSprintfSingleMetaMethod(System.String str, org.ralnodor.groovy.reflection.CachedClass cc, java.lang.Class c, java.lang.Class[] carr)
            : 
            base(str, cc, c, carr)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override System.Object invoke(System.Object obj, System.Object[] objarr)
        {
            // objarr[1] is passed as a plain System.Object, so the compiler chooses the
            // single-value overload of sprintf even when the element is itself an array.
            return org.ralnodor.groovy.runtime.DefaultGroovyMethods.sprintf(obj, (global::System.String) objarr[0], objarr[1]);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public sealed override System.Object doMethodInvoke(System.Object obj, System.Object[] objarr)
        {
            objarr = coerceArgumentsToClasses(objarr);
            return org.ralnodor.groovy.runtime.DefaultGroovyMethods.sprintf(obj, (global::System.String) objarr[0], objarr[1]);
        }
    }
}
