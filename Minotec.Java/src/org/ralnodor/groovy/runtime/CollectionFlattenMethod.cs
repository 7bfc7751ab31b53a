/*
 * Exposes flatten for a java.util.Collection receiver as a meta method; neither entry point
 * forwards any argument, so the call depends only on the receiver.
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
    public class CollectionFlattenMethod : org.ralnodor.groovy.reflection.GeneratedMetaMethod
    {

        [MethodImpl(MethodImplOptions.NoInlining)]
        public CollectionFlattenMethod(String str, org.ralnodor.groovy.reflection.CachedClass cc, java.lang.Class c, java.lang.Class[] carr) : base(str, cc, c, carr)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override Object invoke(Object obj, Object[] objarr)
        {
            // The (java.util.Collection) cast selects the Collection overload of flatten; a
            // receiver that does not implement it throws InvalidCastException.
            return DefaultGroovyMethods.flatten((java.util.Collection)obj);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public sealed override object doMethodInvoke(Object obj, Object[] objarr)
        {
            // Coercion still runs on the argument array, but its result is dropped because this
            // flatten takes no closure or other argument.
            base.coerceArgumentsToClasses(objarr);
            return DefaultGroovyMethods.flatten((java.util.Collection)obj);
        }
    }
}
