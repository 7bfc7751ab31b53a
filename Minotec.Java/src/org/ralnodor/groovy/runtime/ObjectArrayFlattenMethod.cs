/*
 * Adapts flatten for object arrays to the meta-method interface, with doMethodInvoke coercing
 * arguments before the same call invoke makes.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;
using ikvm.@internal;
using groovy;
using org;

namespace org.ralnodor.groovy.runtime
{
    [SourceFile(null)]
    [Modifiers(Modifiers.Public)]
    public class ObjectArrayFlattenMethod : org.ralnodor.groovy.reflection.GeneratedMetaMethod
    {

        [MethodImpl(MethodImplOptions.NoInlining)]
        public ObjectArrayFlattenMethod(string str, org.ralnodor.groovy.reflection.CachedClass cc, java.lang.Class c, java.lang.Class[] carr) : base(str, cc, c, carr)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override object invoke(object obj, object[] objarr)
        {
            // The object[] cast accepts any reference-type array through covariance but rejects
            // primitive arrays, which have their own flatten wrappers.
            return DefaultGroovyMethods.flatten((object[])obj);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public sealed override object doMethodInvoke(object obj, object[] objarr)
        {
            // Coercion's result is ignored because flatten receives only the receiver.
            coerceArgumentsToClasses(objarr);
            return DefaultGroovyMethods.flatten((Object[])obj);
        }
    }
}
