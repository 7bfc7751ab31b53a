/*
 * Exposes DefaultGroovyMethods.asType for a Collection receiver and one Class argument as a
 * GeneratedMetaMethod. invoke forwards the arguments unchanged, while doMethodInvoke first runs
 * them through coerceArgumentsToClasses and then makes the same call.
 */
using System.Runtime.CompilerServices;
using global::System;


namespace org.ralnodor.groovy.runtime
{
    public class CollectionAsTypeMetaMethod : org.ralnodor.groovy.reflection.GeneratedMetaMethod
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public CollectionAsTypeMetaMethod(System.String str, org.ralnodor.groovy.reflection.CachedClass cc, java.lang.Class c, java.lang.Class[] carr)
            : 
            base(str, cc, c, carr)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override System.Object invoke(System.Object obj, System.Object[] objarr)
        {
            // objarr must hold at least one element. A receiver that is not a Collection, or a
            // first argument that is not a Class, fails its cast with InvalidCastException; a null
            // in either place casts through as null.
            return org.ralnodor.groovy.runtime.DefaultGroovyMethods.asType((global::java.util.Collection)obj, (global::java.lang.Class) objarr[0]);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public sealed override System.Object doMethodInvoke(System.Object obj, System.Object[] objarr)
        {
            objarr = coerceArgumentsToClasses(objarr);
            return org.ralnodor.groovy.runtime.DefaultGroovyMethods.asType((global::java.util.Collection)obj, (global::java.lang.Class) objarr[0]);
        }
    }
}
