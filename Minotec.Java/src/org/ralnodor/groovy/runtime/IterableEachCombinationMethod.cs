/*
 * Exposes the eachCombination helper for java.lang.Iterable receivers as a GeneratedMetaMethod.
 * The receiver is cast to Iterable and the first argument to a closure. Neither entry point
 * returns anything from the helper; both return null to the caller.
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
    public class IterableEachCombinationMethod : org.ralnodor.groovy.reflection.GeneratedMetaMethod
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public IterableEachCombinationMethod(string str, org.ralnodor.groovy.reflection.CachedClass cc, Class c, Class[] carr)
            : base(str, cc, c, carr)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override object invoke(object obj, object[] objarr)
        {
            // The cast is made into a local before the call, so an InvalidCastException for a
            // non-Iterable receiver is raised before the closure argument is examined.
            java.lang.Iterable iterable = (java.lang.Iterable)obj;
            DefaultGroovyMethods.eachCombination(iterable, (global::groovy.lang.Closure)objarr[0]);
            // Whatever the helper produces is not passed on; callers of this method always get
            // null.
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public sealed override object doMethodInvoke(object obj, object[] objarr)
        {
            // Coercion happens before the casts, and the result replaces objarr, so objarr[0] on
            // the later line is the coerced closure.
            objarr = coerceArgumentsToClasses(objarr);
            java.lang.Iterable iterable = (java.lang.Iterable)obj;
            DefaultGroovyMethods.eachCombination(iterable, (global::groovy.lang.Closure)objarr[0]);
            return null;
        }
    }
}
