/*
 * Exposes flatten for float arrays as a meta method, where doMethodInvoke coerces the argument
 * array before making the same call as invoke.
 */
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
    public class FloatArrayFlattenMethod : org.ralnodor.groovy.reflection.GeneratedMetaMethod
    {

        [MethodImpl(MethodImplOptions.NoInlining)]
        public FloatArrayFlattenMethod(string str, org.ralnodor.groovy.reflection.CachedClass cc, java.lang.Class c, java.lang.Class[] carr) : base(str, cc, c, carr)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override object invoke(object obj, object[] objarr)
        {
            // The (object) cast only matches the declared return type; the float[] cast alone
            // decides which flatten overload is called.
            return (object)DefaultGroovyMethods.flatten((float[])obj);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public sealed override object doMethodInvoke(object obj, object[] objarr)
        {
            // Coercion's returned array is not kept because the float-array flatten takes no
            // further arguments.
            coerceArgumentsToClasses(objarr);
            return (object)DefaultGroovyMethods.flatten((float[])obj);
        }
    }
}
