/*
 * Exposes DefaultGroovyMethods.getAt for a java.util.Iterator receiver and an int index through
 * the object-array calling shape of GeneratedMetaMethod. The constructor adds nothing to the base.
 */
namespace org.ralnodor.groovy.runtime
{
    using System.Runtime.CompilerServices;

    [global::IKVM.Attributes.SourceFileAttribute(default(string))]
    [global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public)]
    public class IteratorGetAtIndexMethod : org.ralnodor.groovy.reflection.GeneratedMetaMethod
    {


        [MethodImpl(MethodImplOptions.NoInlining)]
        public IteratorGetAtIndexMethod(string str, org.ralnodor.groovy.reflection.CachedClass cc, global::java.lang.Class c, global::java.lang.Class[] carr)
            : base(str, cc, c, carr)
        {
        }



        [MethodImpl(MethodImplOptions.NoInlining)]
        public override object invoke(object obj, object[] objarr)
        {
            // intUnbox converts objarr[0] into the index, and the Iterator cast binds this
            // overload instead of the Iterable or List ones.
            return DefaultGroovyMethods.getAt((global::java.util.Iterator)obj, org.ralnodor.groovy.runtime.typehandling.DefaultTypeTransformation.intUnbox(objarr[0]));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public sealed override object doMethodInvoke(object obj, object[] objarr)
        {
            // The index comes from the array that coerceArgumentsToClasses returns, not from the
            // caller's original.
            objarr = coerceArgumentsToClasses(objarr);
            return DefaultGroovyMethods.getAt((global::java.util.Iterator)obj, org.ralnodor.groovy.runtime.typehandling.DefaultTypeTransformation.intUnbox(objarr[0]));
        }
    }
}
