/*
 * Exposes DefaultGroovyMethods.split for a receiver of any type and a Closure argument as a
 * GeneratedMetaMethod. doMethodInvoke coerces the arguments before making the same call as invoke.
 */
using System.Runtime.CompilerServices;
using global::System;


namespace org.ralnodor.groovy.runtime
{
    public class ObjectSplitClosureMetaMethod : org.ralnodor.groovy.reflection.GeneratedMetaMethod
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ObjectSplitClosureMetaMethod(System.String str, org.ralnodor.groovy.reflection.CachedClass cc, java.lang.Class c, java.lang.Class[] carr)
            : 
            base(str, cc, c, carr)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override System.Object invoke(System.Object obj, System.Object[] objarr)
        {
            // obj is passed uncast, so the compiler chooses the split overload taking
            // System.Object, whatever the receiver's runtime type.
            return org.ralnodor.groovy.runtime.DefaultGroovyMethods.split(obj, (global::groovy.lang.Closure) objarr[0]);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public sealed override System.Object doMethodInvoke(System.Object obj, System.Object[] objarr)
        {
            objarr = coerceArgumentsToClasses(objarr);
            return org.ralnodor.groovy.runtime.DefaultGroovyMethods.split(obj, (global::groovy.lang.Closure) objarr[0]);
        }
    }
}
