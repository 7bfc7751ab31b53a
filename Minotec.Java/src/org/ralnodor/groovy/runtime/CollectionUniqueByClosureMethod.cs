/*
 * Wraps the unique overload that takes a Closure alongside a Collection receiver. invoke casts
 * objarr[0] straight to Closure, while doMethodInvoke first substitutes the coerced argument array
 * and then performs the same casts and call.
 */
using System.Runtime.CompilerServices;

namespace org.ralnodor.groovy.runtime
{
    [IKVM.Attributes.SourceFile(null)]
    [IKVM.Attributes.Modifiers(IKVM.Attributes.Modifiers.Public)]
    public class CollectionUniqueByClosureMethod : org.ralnodor.groovy.reflection.GeneratedMetaMethod
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public CollectionUniqueByClosureMethod(string str, org.ralnodor.groovy.reflection.CachedClass cc, java.lang.Class c, java.lang.Class[] carr)
            :base(str, cc, c, carr)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override object invoke(object obj, object[] objarr)
        {
            // Only the first array element is read, and any further elements are ignored. A null
            // element passes the cast.
            return DefaultGroovyMethods.unique((java.util.Collection)obj, (global::groovy.lang.Closure)objarr[0]);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public sealed override object doMethodInvoke(object obj, object[] objarr)
        {
            objarr = coerceArgumentsToClasses(objarr);
            return DefaultGroovyMethods.unique((java.util.Collection)obj, (global::groovy.lang.Closure)objarr[0]);
        }
    }
}
