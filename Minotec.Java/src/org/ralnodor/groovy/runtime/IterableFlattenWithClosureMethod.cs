/*
 * Forwards flatten with a closure on a java.lang.Iterable; doMethodInvoke swaps objarr for the
 * coerced array before reading the closure, while invoke uses the raw array.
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
    public class IterableFlattenWithClosureMethod : org.ralnodor.groovy.reflection.GeneratedMetaMethod
    {

        [MethodImpl(MethodImplOptions.NoInlining)]
        public IterableFlattenWithClosureMethod(String str, org.ralnodor.groovy.reflection.CachedClass cc, java.lang.Class c, java.lang.Class[] carr) : base(str, cc, c, carr)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override Object invoke(Object obj, Object[] objarr)
        {
            // Needs a Closure at objarr[0]; an empty array throws IndexOutOfRangeException and
            // another element type throws InvalidCastException.
            return DefaultGroovyMethods.flatten((java.lang.Iterable)obj, (global::groovy.lang.Closure)objarr[0]);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public sealed override object doMethodInvoke(Object obj, Object[] objarr)
        {
            // After this assignment objarr refers to the coerced array, so the closure read on the
            // next line reflects any conversion done by the base class.
            objarr = base.coerceArgumentsToClasses(objarr);
            return DefaultGroovyMethods.flatten((java.lang.Iterable)obj, (global::groovy.lang.Closure)objarr[0]);
        }
    }
}
