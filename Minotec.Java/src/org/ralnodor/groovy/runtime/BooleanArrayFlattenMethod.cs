/*
 * Exposes flatten for bool arrays through the meta-method interface: both entry points cast the
 * receiver to bool[] and pass it to DefaultGroovyMethods.flatten, never reading objarr.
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
    public class BooleanArrayFlattenMethod : org.ralnodor.groovy.reflection.GeneratedMetaMethod
    {

        [MethodImpl(MethodImplOptions.NoInlining)]
        public BooleanArrayFlattenMethod(String str, org.ralnodor.groovy.reflection.CachedClass cc, java.lang.Class c, java.lang.Class[] carr) : base(str, cc, c, carr)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override Object invoke(Object obj, Object[] objarr)
        {
            // A receiver that is not a bool[] makes the cast throw InvalidCastException, while a
            // null receiver passes the cast and reaches flatten as null.
            return DefaultGroovyMethods.flatten((bool[])obj);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public sealed override object doMethodInvoke(Object obj, Object[] objarr)
        {
            // The coerced array is discarded because flatten takes only the receiver; the call
            // still runs before flatten, so any exception it raises stops the invocation.
            base.coerceArgumentsToClasses(objarr);
            return DefaultGroovyMethods.flatten((bool[])obj);
        }
    }
}
