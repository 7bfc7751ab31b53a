/*
 * Exposes first for object arrays as a meta method; both paths cast the receiver to Object[] and
 * forward no arguments.
 */
using System;
using System.Runtime.CompilerServices;
using groovy;
using IKVM.Attributes;
using IKVM.Runtime;
using ikvm.@internal;
using org;

namespace org.ralnodor.groovy.runtime
{
    [Modifiers(Modifiers.Public)]
    [SourceFile(null)]
    public class ObjectArrayFirstMethod : org.ralnodor.groovy.reflection.GeneratedMetaMethod
    {

        [MethodImpl(MethodImplOptions.NoInlining)]
        public ObjectArrayFirstMethod(String str, org.ralnodor.groovy.reflection.CachedClass cc, java.lang.Class c, java.lang.Class[] carr) : base(str, cc, c, carr)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override Object invoke(Object obj, Object[] objarr)
        {
            // Array covariance lets any reference-type array, for example string[], pass this
            // cast; a primitive array like double[] throws InvalidCastException.
            return DefaultGroovyMethods.first((Object[])obj);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public sealed override object doMethodInvoke(Object obj, Object[] objarr)
        {
            // The array returned by coercion is not used because first takes only the receiver.
            base.coerceArgumentsToClasses(objarr);
            return DefaultGroovyMethods.first((Object[])obj);
        }
    }
}
