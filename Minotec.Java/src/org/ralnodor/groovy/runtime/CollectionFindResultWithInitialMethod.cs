/*
 * Forwards findResult with an initial value and a closure on a java.util.Collection. The argument
 * order is fixed: element 0 is the initial value, passed uncast, and element 1 must be a Closure.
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
    public class CollectionFindResultWithInitialMethod : org.ralnodor.groovy.reflection.GeneratedMetaMethod
    {

        [MethodImpl(MethodImplOptions.NoInlining)]
        public CollectionFindResultWithInitialMethod(string str, org.ralnodor.groovy.reflection.CachedClass cc, java.lang.Class c, java.lang.Class[] carr) : base(str, cc, c, carr)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override object invoke(object obj, object[] objarr)
        {
            // With fewer than two arguments reading index 1 throws IndexOutOfRangeException;
            // element 0 may be any object, including null, since it is not cast.
            return DefaultGroovyMethods.findResult((java.util.Collection)obj, objarr[0], (global::groovy.lang.Closure)objarr[1]);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public sealed override object doMethodInvoke(object obj, object[] objarr)
        {
            // Both the initial value and the closure are taken from the coerced array, so swapping
            // their positions would hand findResult the wrong values.
            object[] array = coerceArgumentsToClasses(objarr);
            return DefaultGroovyMethods.findResult((java.util.Collection)obj, array[0], (global::groovy.lang.Closure)array[1]);
        }
    }
}
