/*
 * Exposes DefaultGroovyMethods.getAt for a java.util.List receiver and an int index through the
 * object-array calling shape of GeneratedMetaMethod. It keeps no state beyond the base.
 */
namespace org.ralnodor.groovy.runtime
{
    using System.Runtime.CompilerServices;

    [global::IKVM.Attributes.SourceFileAttribute(default(string))]
    [global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public)]
    public class ListGetAtIndexMethod : org.ralnodor.groovy.reflection.GeneratedMetaMethod
    {


        [MethodImpl(MethodImplOptions.NoInlining)]
        public ListGetAtIndexMethod(string str, org.ralnodor.groovy.reflection.CachedClass cc, global::java.lang.Class c, global::java.lang.Class[] carr)
            : base(str, cc, c, carr)
        {
        }



        [MethodImpl(MethodImplOptions.NoInlining)]
        public override object invoke(object obj, object[] objarr)
        {
            // The List cast binds the List overload at compile time, even though a List is also an
            // Iterable. intUnbox supplies the index.
            return DefaultGroovyMethods.getAt((global::java.util.List)obj, org.ralnodor.groovy.runtime.typehandling.DefaultTypeTransformation.intUnbox(objarr[0]));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public sealed override object doMethodInvoke(object obj, object[] objarr)
        {
            // Coercion happens before intUnbox, and the call must match the one in invoke, so keep
            // them in step.
            objarr = coerceArgumentsToClasses(objarr);
            return DefaultGroovyMethods.getAt((global::java.util.List)obj, org.ralnodor.groovy.runtime.typehandling.DefaultTypeTransformation.intUnbox(objarr[0]));
        }
    }
}
