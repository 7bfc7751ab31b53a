/*
 * Exposes DefaultGroovyMethods.getAt for a java.util.Map receiver and a key of any type through
 * the object-array calling shape of GeneratedMetaMethod. The constructor only forwards to the
 * base.
 */
namespace org.ralnodor.groovy.runtime
{
    using System.Runtime.CompilerServices;

    [global::IKVM.Attributes.SourceFileAttribute(default(string))]
    [global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public)]
    public class MapGetAtKeyMethod : org.ralnodor.groovy.reflection.GeneratedMetaMethod
    {


        [MethodImpl(MethodImplOptions.NoInlining)]
        public MapGetAtKeyMethod(string str, org.ralnodor.groovy.reflection.CachedClass cc, global::java.lang.Class c, global::java.lang.Class[] carr)
            : base(str, cc, c, carr)
        {
        }



        [MethodImpl(MethodImplOptions.NoInlining)]
        public override object invoke(object obj, object[] objarr)
        {
            // objarr[0] is passed as the key without a cast, so any value, null included, reaches
            // getAt.
            return DefaultGroovyMethods.getAt((global::java.util.Map)obj, objarr[0]);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public sealed override object doMethodInvoke(object obj, object[] objarr)
        {
            // Makes the same call as invoke, on the coerced array.
            objarr = coerceArgumentsToClasses(objarr);
            return DefaultGroovyMethods.getAt((global::java.util.Map)obj, objarr[0]);
        }
    }
}
