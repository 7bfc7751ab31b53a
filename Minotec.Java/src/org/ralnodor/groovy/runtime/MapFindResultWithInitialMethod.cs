/*
 * Forwards findResult with an initial value and a closure on a java.util.Map. Element 0 is the
 * uncast initial value and element 1 must be a Closure, on both paths.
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
    public class MapFindResultWithInitialMethod : org.ralnodor.groovy.reflection.GeneratedMetaMethod
    {

        [MethodImpl(MethodImplOptions.NoInlining)]
        public MapFindResultWithInitialMethod(string str, org.ralnodor.groovy.reflection.CachedClass cc, java.lang.Class c, java.lang.Class[] carr) : base(str, cc, c, carr)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override object invoke(object obj, object[] objarr)
        {
            // Fewer than two arguments makes the index 1 read throw IndexOutOfRangeException;
            // element 0 may be any object or null.
            return DefaultGroovyMethods.findResult((java.util.Map)obj, objarr[0], (global::groovy.lang.Closure)objarr[1]);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public sealed override object doMethodInvoke(object obj, object[] objarr)
        {
            // Both values come from the coerced array, so their order there must match the
            // initial-value-then-closure order used below.
            object[] array = coerceArgumentsToClasses(objarr);
            return DefaultGroovyMethods.findResult((java.util.Map)obj, array[0], (global::groovy.lang.Closure)array[1]);
        }
    }
}
