/*
 * Exposes first on a java.lang.Iterable receiver as a meta method; no argument is forwarded on
 * either path.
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
    [SourceFile(null)]
    [Modifiers(Modifiers.Public)]
    public class IterableFirstMethod : org.ralnodor.groovy.reflection.GeneratedMetaMethod
    {

        [MethodImpl(MethodImplOptions.NoInlining)]
        public IterableFirstMethod(String str, org.ralnodor.groovy.reflection.CachedClass cc, java.lang.Class c, java.lang.Class[] carr) : base(str, cc, c, carr)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override Object invoke(Object obj, Object[] objarr)
        {
            // Casting to java.lang.Iterable rather than java.util.List chooses the Iterable
            // overload of first, even when the receiver is also a List.
            return DefaultGroovyMethods.first((java.lang.Iterable)obj);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public sealed override object doMethodInvoke(Object obj, Object[] objarr)
        {
            // The coerced array is dropped because first needs nothing but the receiver; coercion
            // still runs before the call.
            base.coerceArgumentsToClasses(objarr);
            return DefaultGroovyMethods.first((java.lang.Iterable)obj);
        }
    }
}
