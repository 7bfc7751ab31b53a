/*
 * Wraps flatten for char arrays as a meta method, where invoke casts the receiver directly and
 * doMethodInvoke coerces the arguments before doing the same cast and call.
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
    public class CharArrayFlattenMethod : org.ralnodor.groovy.reflection.GeneratedMetaMethod
    {

        [MethodImpl(MethodImplOptions.NoInlining)]
        public CharArrayFlattenMethod(String str, org.ralnodor.groovy.reflection.CachedClass cc, java.lang.Class c, java.lang.Class[] carr) : base(str, cc, c, carr)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override Object invoke(Object obj, Object[] objarr)
        {
            // The (char[]) cast picks the char-array overload of flatten at compile time; an
            // object of another runtime type throws InvalidCastException.
            return DefaultGroovyMethods.flatten((char[])obj);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public sealed override object doMethodInvoke(Object obj, Object[] objarr)
        {
            // The returned array from coercion is thrown away since flatten here has no parameters
            // besides the receiver.
            base.coerceArgumentsToClasses(objarr);
            return DefaultGroovyMethods.flatten((char[])obj);
        }
    }
}
