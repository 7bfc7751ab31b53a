/*
 * Exposes DefaultGroovyMethods.getAt for a java.util.BitSet receiver and a groovy.lang.IntRange
 * through the object-array calling shape of GeneratedMetaMethod. It keeps no state beyond what the
 * base constructor stores.
 */
namespace org.ralnodor.groovy.runtime
{
    using System.Runtime.CompilerServices;

    [global::IKVM.Attributes.SourceFileAttribute(default(string))]
    [global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public)]
    public class BitSetGetAtRangeMethod : org.ralnodor.groovy.reflection.GeneratedMetaMethod
    {


        [MethodImpl(MethodImplOptions.NoInlining)]
        public BitSetGetAtRangeMethod(string str, org.ralnodor.groovy.reflection.CachedClass cc, global::java.lang.Class c, global::java.lang.Class[] carr)
            : base(str, cc, c, carr)
        {
        }



        [MethodImpl(MethodImplOptions.NoInlining)]
        public override object invoke(object obj, object[] objarr)
        {
            // Each cast throws InvalidCastException on a mismatched type, while a null objarr[0]
            // passes the cast as null. The result is returned without boxing.
            return DefaultGroovyMethods.getAt((global::java.util.BitSet)obj, (global::groovy.lang.IntRange)objarr[0]);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public sealed override object doMethodInvoke(object obj, object[] objarr)
        {
            // objarr is replaced by the coerced array before the same call is made.
            objarr = coerceArgumentsToClasses(objarr);
            return DefaultGroovyMethods.getAt((global::java.util.BitSet)obj, (global::groovy.lang.IntRange)objarr[0]);
        }
    }
}
