/*
 * Exposes the three-argument DefaultGroovyMethods.get for a java.util.Map receiver through the
 * object-array calling shape of GeneratedMetaMethod. The constructor only forwards to the base.
 */
namespace org.ralnodor.groovy.runtime
{
    using System.Runtime.CompilerServices;

    [global::IKVM.Attributes.SourceFileAttribute(default(string))]
    [global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public)]
    public class MapGetWithFallbackMethod : org.ralnodor.groovy.reflection.GeneratedMetaMethod
    {


        [MethodImpl(MethodImplOptions.NoInlining)]
        public MapGetWithFallbackMethod(string str, org.ralnodor.groovy.reflection.CachedClass cc, global::java.lang.Class c, global::java.lang.Class[] carr)
            : base(str, cc, c, carr)
        {
        }



        [MethodImpl(MethodImplOptions.NoInlining)]
        public override object invoke(object obj, object[] objarr)
        {
            // Reads objarr[0] and objarr[1] without casts, so objarr needs at least two elements
            // or IndexOutOfRangeException is thrown.
            return DefaultGroovyMethods.get((global::java.util.Map)obj, objarr[0], objarr[1]);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public sealed override object doMethodInvoke(object obj, object[] objarr)
        {
            // Both values come from the coerced array, so keep this call matching the one in
            // invoke.
            objarr = coerceArgumentsToClasses(objarr);
            return DefaultGroovyMethods.get((global::java.util.Map)obj, objarr[0], objarr[1]);
        }
    }
}
