/*
 * Adapts flatten for double arrays to the meta-method interface; both paths cast the receiver to
 * double[] and ignore every element of objarr.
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
    public class DoubleArrayFlattenMethod : org.ralnodor.groovy.reflection.GeneratedMetaMethod
    {

        [MethodImpl(MethodImplOptions.NoInlining)]
        public DoubleArrayFlattenMethod(String str, org.ralnodor.groovy.reflection.CachedClass cc, java.lang.Class c, java.lang.Class[] carr) : base(str, cc, c, carr)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override Object invoke(Object obj, Object[] objarr)
        {
            // Any receiver that is not a double[] fails the cast with InvalidCastException; null
            // passes through to flatten unchanged.
            return DefaultGroovyMethods.flatten((double[])obj);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public sealed override object doMethodInvoke(Object obj, Object[] objarr)
        {
            // The coerced arguments are unused since flatten receives only the receiver, yet
            // coercion still runs first and can stop the call by throwing.
            base.coerceArgumentsToClasses(objarr);
            return DefaultGroovyMethods.flatten((double[])obj);
        }
    }
}
