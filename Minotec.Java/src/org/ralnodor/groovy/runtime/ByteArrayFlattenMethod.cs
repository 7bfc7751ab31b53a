/*
 * Adapts flatten on byte arrays to the meta-method interface, with invoke as the direct path and
 * doMethodInvoke as the path that first coerces the argument array.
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
    public class ByteArrayFlattenMethod : org.ralnodor.groovy.reflection.GeneratedMetaMethod
    {

        [MethodImpl(MethodImplOptions.NoInlining)]
        public ByteArrayFlattenMethod(String str, org.ralnodor.groovy.reflection.CachedClass cc, java.lang.Class c, java.lang.Class[] carr) : base(str, cc, c, carr)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override Object invoke(Object obj, Object[] objarr)
        {
            // objarr is ignored here; any receiver other than byte[] or null fails the cast with
            // InvalidCastException.
            return DefaultGroovyMethods.flatten((byte[])obj);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public sealed override object doMethodInvoke(Object obj, Object[] objarr)
        {
            // Coercion happens before the cast, but its returned array is unused because no
            // argument is forwarded to flatten.
            base.coerceArgumentsToClasses(objarr);
            return DefaultGroovyMethods.flatten((byte[])obj);
        }
    }
}
