/*
 * Exposes DefaultGroovyMethods.getAt for any receiver and a string argument through the
 * object-array calling shape of GeneratedMetaMethod. obj is passed on without a cast.
 */
namespace org.ralnodor.groovy.runtime
{
    using System.Runtime.CompilerServices;

    [global::IKVM.Attributes.SourceFileAttribute(default(string))]
    [global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public)]
    public class ObjectGetAtPropertyMethod : org.ralnodor.groovy.reflection.GeneratedMetaMethod
    {


        [MethodImpl(MethodImplOptions.NoInlining)]
        public ObjectGetAtPropertyMethod(string str, org.ralnodor.groovy.reflection.CachedClass cc, global::java.lang.Class c, global::java.lang.Class[] carr)
            : base(str, cc, c, carr)
        {
        }



        [MethodImpl(MethodImplOptions.NoInlining)]
        public override object invoke(object obj, object[] objarr)
        {
            // objarr[0] must be a string or null, and any other type throws InvalidCastException.
            return DefaultGroovyMethods.getAt(obj, (string)objarr[0]);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public sealed override object doMethodInvoke(object obj, object[] objarr)
        {
            // Coerces first so that the string cast applies to the coerced value.
            objarr = coerceArgumentsToClasses(objarr);
            return DefaultGroovyMethods.getAt(obj, (string)objarr[0]);
        }
    }
}
