/*
 * Exposes DefaultGroovyMethods.getAt for a java.lang.Iterable receiver and an int index through
 * the object-array calling shape of GeneratedMetaMethod. Unlike the BitSet index version, the
 * result is returned without box.
 */
namespace org.ralnodor.groovy.runtime
{
    using System.Runtime.CompilerServices;

    [global::IKVM.Attributes.SourceFileAttribute(default(string))]
    [global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public)]
    public class IterableGetAtIndexMethod : org.ralnodor.groovy.reflection.GeneratedMetaMethod
    {


        [MethodImpl(MethodImplOptions.NoInlining)]
        public IterableGetAtIndexMethod(string str, org.ralnodor.groovy.reflection.CachedClass cc, global::java.lang.Class c, global::java.lang.Class[] carr)
            : base(str, cc, c, carr)
        {
        }



        [MethodImpl(MethodImplOptions.NoInlining)]
        public override object invoke(object obj, object[] objarr)
        {
            // intUnbox turns objarr[0] into the int index, and a receiver that is not an Iterable
            // throws InvalidCastException.
            return DefaultGroovyMethods.getAt((global::java.lang.Iterable)obj, org.ralnodor.groovy.runtime.typehandling.DefaultTypeTransformation.intUnbox(objarr[0]));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public sealed override object doMethodInvoke(object obj, object[] objarr)
        {
            // Coercion runs before intUnbox, so the index is read from the coerced array. Keep
            // this call matching the one in invoke.
            objarr = coerceArgumentsToClasses(objarr);
            return DefaultGroovyMethods.getAt((global::java.lang.Iterable)obj, org.ralnodor.groovy.runtime.typehandling.DefaultTypeTransformation.intUnbox(objarr[0]));
        }
    }
}
