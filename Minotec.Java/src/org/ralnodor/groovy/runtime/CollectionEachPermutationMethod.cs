/*
 * Exposes the eachPermutation helper for java.util.Collection receivers as a GeneratedMetaMethod.
 * The first argument is taken as the closure. Unlike the void-style wrappers in this package, both
 * entry points return whatever the helper returns.
 */
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;
using global::java.lang;
using global::java.util;
using global::org.ralnodor.groovy.runtime;
using global::org.ralnodor.groovy.runtime.typehandling;

namespace org.ralnodor.groovy.runtime
{
    [SourceFile("DefaultGroovyMethods.java")]
    [Modifiers(Modifiers.Public)]
    public class CollectionEachPermutationMethod : org.ralnodor.groovy.reflection.GeneratedMetaMethod
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public CollectionEachPermutationMethod(string str, org.ralnodor.groovy.reflection.CachedClass cc, Class c, Class[] carr)
            : base(str, cc, c, carr)
        {
        }

        /// <summary>
        /// The helper's return value is passed straight back unboxed. A non-Collection receiver
        /// throws InvalidCastException. An empty objarr throws IndexOutOfRangeException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override object invoke(object obj, object[] objarr)
        {
            return DefaultGroovyMethods.eachPermutation((java.util.Collection)obj, (global::groovy.lang.Closure)objarr[0]);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public sealed override object doMethodInvoke(object obj, object[] objarr)
        {
            // Coercion runs first and its result replaces objarr, so the closure cast sees
            // converted arguments. Otherwise this behaves the same as invoke.
            objarr = coerceArgumentsToClasses(objarr);
            return DefaultGroovyMethods.eachPermutation((java.util.Collection)obj, (global::groovy.lang.Closure)objarr[0]);
        }
    }
}
