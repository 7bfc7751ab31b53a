/*
 * Exposes flatten for short arrays as a meta method, casting the receiver to short[] on both paths
 * and never forwarding the argument array.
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
    public class ShortArrayFlattenMethod : org.ralnodor.groovy.reflection.GeneratedMetaMethod
    {

        [MethodImpl(MethodImplOptions.NoInlining)]
        public ShortArrayFlattenMethod(String str, org.ralnodor.groovy.reflection.CachedClass cc, java.lang.Class c, java.lang.Class[] carr) : base(str, cc, c, carr)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override Object invoke(Object obj, Object[] objarr)
        {
            // A receiver of another array type, such as byte[], is not converted; the cast throws
            // InvalidCastException.
            return DefaultGroovyMethods.flatten((short[])obj);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public sealed override object doMethodInvoke(Object obj, Object[] objarr)
        {
            // The coerced array is dropped because flatten takes only the receiver, though
            // coercion still runs before the call.
            base.coerceArgumentsToClasses(objarr);
            return DefaultGroovyMethods.flatten((short[])obj);
        }
    }
}
