/*
 * Forwards findResult with an initial value and a closure on a receiver of any type: obj is passed
 * uncast, element 0 is the initial value and element 1 must be a Closure.
 */
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;
using ikvm.@internal;
using groovy;
using org;

namespace org.ralnodor.groovy.runtime
{
    [SourceFileAttribute(null)]
    [Modifiers(Modifiers.Public)]
    public class ObjectFindResultWithInitialMethod : org.ralnodor.groovy.reflection.GeneratedMetaMethod
    {

        [MethodImpl(MethodImplOptions.NoInlining)]
        public ObjectFindResultWithInitialMethod(string str, org.ralnodor.groovy.reflection.CachedClass cc, java.lang.Class c, java.lang.Class[] carr) : base(str, cc, c, carr)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override object invoke(object obj, object[] objarr)
        {
            // Because obj is not cast, the object overload of findResult is chosen for every
            // receiver, including null; fewer than two arguments throws IndexOutOfRangeException.
            return DefaultGroovyMethods.findResult(obj, objarr[0], (global::groovy.lang.Closure)objarr[1]);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public sealed override object doMethodInvoke(object obj, object[] objarr)
        {
            // Both the initial value and the closure are read from the coerced array, keeping the
            // initial-value-then-closure order.
            object[] array = coerceArgumentsToClasses(objarr);
            return DefaultGroovyMethods.findResult(obj, array[0], (global::groovy.lang.Closure)array[1]);
        }
    }
}
