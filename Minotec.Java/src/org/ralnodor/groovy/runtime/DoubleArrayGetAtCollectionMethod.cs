/*
 * Exposes DefaultGroovyMethods.getAt for a double[] receiver and a java.util.Collection argument
 * through the object-array calling shape of GeneratedMetaMethod. No state is added to the base.
 */
namespace org.ralnodor.groovy.runtime
{
    using System.Runtime.CompilerServices;

    [global::IKVM.Attributes.SourceFileAttribute(default(string))]
    [global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public)]
    public class DoubleArrayGetAtCollectionMethod : org.ralnodor.groovy.reflection.GeneratedMetaMethod
    {


        [MethodImpl(MethodImplOptions.NoInlining)]
        public DoubleArrayGetAtCollectionMethod(string str, org.ralnodor.groovy.reflection.CachedClass cc, global::java.lang.Class c, global::java.lang.Class[] carr)
            : base(str, cc, c, carr)
        {
        }



        [MethodImpl(MethodImplOptions.NoInlining)]
        public override object invoke(object obj, object[] objarr)
        {
            // Only objarr[0] is read, and the result of getAt is returned as is, without going
            // through box.
            return DefaultGroovyMethods.getAt((double[])obj, (global::java.util.Collection)objarr[0]);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public sealed override object doMethodInvoke(object obj, object[] objarr)
        {
            // Coerces first so that the Collection cast applies to the coerced argument, and must
            // be kept in step with invoke.
            objarr = coerceArgumentsToClasses(objarr);
            return DefaultGroovyMethods.getAt((double[])obj, (global::java.util.Collection)objarr[0]);
        }
    }
}
