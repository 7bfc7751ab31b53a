/*
 * Routes findResult on a java.util.Collection with one closure argument: invoke casts the first
 * raw argument to Closure, while doMethodInvoke first runs the arguments through
 * coerceArgumentsToClasses and reads the closure from its returned array.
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
    public class CollectionFindResultMethod : org.ralnodor.groovy.reflection.GeneratedMetaMethod
    {

        [MethodImpl(MethodImplOptions.NoInlining)]
        public CollectionFindResultMethod(string str, org.ralnodor.groovy.reflection.CachedClass cc, java.lang.Class c, java.lang.Class[] carr) : base(str, cc, c, carr)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override object invoke(object obj, object[] objarr)
        {
            // objarr must hold at least one element; an empty array throws
            // IndexOutOfRangeException and a first element that is not a Closure throws
            // InvalidCastException.
            return DefaultGroovyMethods.findResult((java.util.Collection)obj, (global::groovy.lang.Closure)objarr[0]);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public sealed override object doMethodInvoke(object obj, object[] objarr)
        {
            // The closure comes from the returned array rather than objarr, so whatever conversion
            // the base class applied is what findResult sees.
            object[] array = coerceArgumentsToClasses(objarr);
            return DefaultGroovyMethods.findResult((java.util.Collection)obj, (global::groovy.lang.Closure)array[0]);
        }
    }
}
