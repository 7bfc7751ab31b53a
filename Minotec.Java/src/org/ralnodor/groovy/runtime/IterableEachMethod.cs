/*
 * Exposes the each helper for java.lang.Iterable receivers as a GeneratedMetaMethod. The receiver
 * is cast to Iterable and objarr[0] to a closure. Both entry points return the helper's own
 * result, and they differ only in whether the arguments are coerced first.
 */
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;
using global::java.lang;
using global::org.ralnodor.groovy.runtime;
using global::org.ralnodor.groovy.runtime.typehandling;

namespace org.ralnodor.groovy.runtime
{
    [SourceFile("DefaultGroovyMethods.java")]
    [Modifiers(Modifiers.Public)]
    public class IterableEachMethod : org.ralnodor.groovy.reflection.GeneratedMetaMethod
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public IterableEachMethod(string str, org.ralnodor.groovy.reflection.CachedClass cc, Class c, Class[] carr)
            : base(str, cc, c, carr)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override object invoke(object obj, object[] objarr)
        {
            // Because the receiver is cast to Iterable, this resolves to the Iterable overload of
            // each and not the object or Map overloads used elsewhere in this package.
            java.lang.Iterable iterable = (java.lang.Iterable)obj;
            // An empty objarr throws IndexOutOfRangeException here, after the receiver cast has
            // already succeeded.
            return DefaultGroovyMethods.each(iterable, (global::groovy.lang.Closure)objarr[0]);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public sealed override object doMethodInvoke(object obj, object[] objarr)
        {
            // The coerced arguments replace objarr before any cast, so a closure produced by
            // coercion is what reaches the helper.
            objarr = coerceArgumentsToClasses(objarr);
            java.lang.Iterable iterable = (java.lang.Iterable)obj;
            return DefaultGroovyMethods.each(iterable, (global::groovy.lang.Closure)objarr[0]);
        }
    }
}
