/*
 * Adapts a two-argument collect helper to the meta method interface, passing the receiver, a
 * Collection and a Closure through in that order. The receiver is never cast, so any object, null
 * included, reaches the helper as its first parameter.
 */
using System.Runtime.CompilerServices;

namespace org.ralnodor.groovy.runtime
{
    [IKVM.Attributes.SourceFile(null)]
    [IKVM.Attributes.Modifiers(IKVM.Attributes.Modifiers.Public)]
    public class CollectFromCollectionMethod : org.ralnodor.groovy.reflection.GeneratedMetaMethod
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public CollectFromCollectionMethod(string str, org.ralnodor.groovy.reflection.CachedClass cc, java.lang.Class c, java.lang.Class[] carr)
            :base(str, cc, c, carr)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override object invoke(object obj, object[] objarr)
        {
            // objarr must already hold at least two elements of the right types, because nothing
            // coerces them on this path.
            return DefaultGroovyMethods.collect(obj, (java.util.Collection)objarr[0], (global::groovy.lang.Closure)objarr[1]);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public sealed override object doMethodInvoke(object obj, object[] objarr)
        {
            // The coerced array replaces objarr, so the casts below apply to the converted values
            // rather than to the caller's originals.
            objarr = coerceArgumentsToClasses(objarr);
            return DefaultGroovyMethods.collect(obj, (java.util.Collection)objarr[0], (global::groovy.lang.Closure)objarr[1]);
        }
    }
}
