/*
 * Exposes first on a java.util.List receiver as a meta method; objarr is never passed on.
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
    public class ListFirstMethod : org.ralnodor.groovy.reflection.GeneratedMetaMethod
    {

        [MethodImpl(MethodImplOptions.NoInlining)]
        public ListFirstMethod(String str, org.ralnodor.groovy.reflection.CachedClass cc, java.lang.Class c, java.lang.Class[] carr) : base(str, cc, c, carr)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override Object invoke(Object obj, Object[] objarr)
        {
            // The List cast selects the List overload of first; a receiver that only implements
            // java.lang.Iterable throws InvalidCastException here.
            return DefaultGroovyMethods.first((java.util.List)obj);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public sealed override object doMethodInvoke(Object obj, Object[] objarr)
        {
            // The coerced array is unused since first takes only the receiver.
            base.coerceArgumentsToClasses(objarr);
            return DefaultGroovyMethods.first((java.util.List)obj);
        }
    }
}
