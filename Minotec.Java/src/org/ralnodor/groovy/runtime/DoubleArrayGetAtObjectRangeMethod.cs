/*
 * Exposes DefaultGroovyMethods.getAt for a double[] receiver and a groovy.lang.ObjectRange through
 * the object-array calling shape of GeneratedMetaMethod. It adds no fields.
 */
namespace org.ralnodor.groovy.runtime
{
    using System.Runtime.CompilerServices;

    [global::IKVM.Attributes.SourceFileAttribute(default(string))]
    [global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public)]
    public class DoubleArrayGetAtObjectRangeMethod : org.ralnodor.groovy.reflection.GeneratedMetaMethod
    {


        [MethodImpl(MethodImplOptions.NoInlining)]
        public DoubleArrayGetAtObjectRangeMethod(string str, org.ralnodor.groovy.reflection.CachedClass cc, global::java.lang.Class c, global::java.lang.Class[] carr)
            : base(str, cc, c, carr)
        {
        }



        [MethodImpl(MethodImplOptions.NoInlining)]
        public override object invoke(object obj, object[] objarr)
        {
            // The ObjectRange cast binds that overload at compile time. objarr needs at least one
            // element, or IndexOutOfRangeException is thrown.
            return DefaultGroovyMethods.getAt((double[])obj, (global::groovy.lang.ObjectRange)objarr[0]);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public sealed override object doMethodInvoke(object obj, object[] objarr)
        {
            // Coercion replaces objarr before the casts, and the call itself must match the one in
            // invoke.
            objarr = coerceArgumentsToClasses(objarr);
            return DefaultGroovyMethods.getAt((double[])obj, (global::groovy.lang.ObjectRange)objarr[0]);
        }
    }
}
