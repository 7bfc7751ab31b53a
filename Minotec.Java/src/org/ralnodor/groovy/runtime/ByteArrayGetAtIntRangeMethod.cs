/*
 * Exposes DefaultGroovyMethods.getAt for a byte[] receiver and a groovy.lang.IntRange through the
 * object-array calling shape of GeneratedMetaMethod. The IntRange cast picks this overload at
 * compile time.
 */
namespace org.ralnodor.groovy.runtime
{
    using System.Runtime.CompilerServices;

    [global::IKVM.Attributes.SourceFileAttribute(default(string))]
    [global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public)]
    public class ByteArrayGetAtIntRangeMethod : org.ralnodor.groovy.reflection.GeneratedMetaMethod
    {


        [MethodImpl(MethodImplOptions.NoInlining)]
        public ByteArrayGetAtIntRangeMethod(string str, org.ralnodor.groovy.reflection.CachedClass cc, global::java.lang.Class c, global::java.lang.Class[] carr)
            : base(str, cc, c, carr)
        {
        }



        [MethodImpl(MethodImplOptions.NoInlining)]
        public override object invoke(object obj, object[] objarr)
        {
            // A receiver other than byte[], or an argument other than IntRange, throws
            // InvalidCastException.
            return DefaultGroovyMethods.getAt((byte[])obj, (global::groovy.lang.IntRange)objarr[0]);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public sealed override object doMethodInvoke(object obj, object[] objarr)
        {
            // Makes the same call as invoke, on the array that coerceArgumentsToClasses returns.
            objarr = coerceArgumentsToClasses(objarr);
            return DefaultGroovyMethods.getAt((byte[])obj, (global::groovy.lang.IntRange)objarr[0]);
        }
    }
}
