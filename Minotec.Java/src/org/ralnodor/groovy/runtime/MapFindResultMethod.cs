/*
 * Routes findResult on a java.util.Map with one closure argument; doMethodInvoke reads the closure
 * from the coerced array, invoke from the raw one.
 */
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;
using ikvm.@internal;
using groovy;
using org;

namespace org.ralnodor.groovy.runtime
{
    [SourceFile(null)]
    [Modifiers(Modifiers.Public)]
    public class MapFindResultMethod : org.ralnodor.groovy.reflection.GeneratedMetaMethod
    {

        [MethodImpl(MethodImplOptions.NoInlining)]
        public MapFindResultMethod(string str, org.ralnodor.groovy.reflection.CachedClass cc, java.lang.Class c, java.lang.Class[] carr) : base(str, cc, c, carr)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override object invoke(object obj, object[] objarr)
        {
            // Casting to java.util.Map picks the Map overload of findResult; objarr must hold a
            // Closure at index 0 or an InvalidCastException or IndexOutOfRangeException follows.
            return DefaultGroovyMethods.findResult((java.util.Map)obj, (global::groovy.lang.Closure)objarr[0]);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public sealed override object doMethodInvoke(object obj, object[] objarr)
        {
            // The closure is taken from the array returned by coercion, so conversions done there
            // reach findResult.
            object[] array = coerceArgumentsToClasses(objarr);
            return DefaultGroovyMethods.findResult((java.util.Map)obj, (global::groovy.lang.Closure)array[0]);
        }
    }
}
