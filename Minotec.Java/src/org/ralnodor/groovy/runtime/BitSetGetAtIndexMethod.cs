/*
 * Exposes DefaultGroovyMethods.getAt for a java.util.BitSet receiver and an int index through the
 * object-array calling shape of GeneratedMetaMethod. The class holds no state, and the constructor
 * passes its four values to the base unchanged.
 */
namespace org.ralnodor.groovy.runtime
{
    using System.Runtime.CompilerServices;

    [global::IKVM.Attributes.SourceFileAttribute(default(string))]
    [global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public)]
    public class BitSetGetAtIndexMethod : org.ralnodor.groovy.reflection.GeneratedMetaMethod
    {


        [MethodImpl(MethodImplOptions.NoInlining)]
        public BitSetGetAtIndexMethod(string str, org.ralnodor.groovy.reflection.CachedClass cc, global::java.lang.Class c, global::java.lang.Class[] carr)
            : base(str, cc, c, carr)
        {
        }



        [MethodImpl(MethodImplOptions.NoInlining)]
        public override object invoke(object obj, object[] objarr)
        {
            // Only objarr[0] is read. intUnbox turns it into the int index, and box turns the
            // result back into an object.
            return org.ralnodor.groovy.runtime.typehandling.DefaultTypeTransformation.box(DefaultGroovyMethods.getAt((global::java.util.BitSet)obj, org.ralnodor.groovy.runtime.typehandling.DefaultTypeTransformation.intUnbox(objarr[0])));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public sealed override object doMethodInvoke(object obj, object[] objarr)
        {
            // Uses the array that coerceArgumentsToClasses returns, then repeats the call made in
            // invoke, so keep the two calls identical.
            objarr = coerceArgumentsToClasses(objarr);
            return org.ralnodor.groovy.runtime.typehandling.DefaultTypeTransformation.box(DefaultGroovyMethods.getAt((global::java.util.BitSet)obj, org.ralnodor.groovy.runtime.typehandling.DefaultTypeTransformation.intUnbox(objarr[0])));
        }
    }
}
