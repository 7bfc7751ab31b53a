/*
 * Forwards flatten with a closure on a java.util.Collection: invoke reads the closure straight
 * from objarr, and doMethodInvoke replaces objarr with the coerced array before reading it.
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
    public class CollectionFlattenWithClosureMethod : org.ralnodor.groovy.reflection.GeneratedMetaMethod
    {

        [MethodImpl(MethodImplOptions.NoInlining)]
        public CollectionFlattenWithClosureMethod(String str, org.ralnodor.groovy.reflection.CachedClass cc, java.lang.Class c, java.lang.Class[] carr) : base(str, cc, c, carr)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override Object invoke(Object obj, Object[] objarr)
        {
            // Requires at least one argument; an empty objarr throws IndexOutOfRangeException and
            // a non-Closure element 0 throws InvalidCastException.
            return DefaultGroovyMethods.flatten((java.util.Collection)obj, (global::groovy.lang.Closure)objarr[0]);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public sealed override object doMethodInvoke(Object obj, Object[] objarr)
        {
            // Assigning back to the objarr parameter means the following line reads the coerced
            // array; the caller's own array reference is left unchanged by this assignment.
            objarr = base.coerceArgumentsToClasses(objarr);
            return DefaultGroovyMethods.flatten((java.util.Collection)obj, (global::groovy.lang.Closure)objarr[0]);
        }
    }
}
