/*
 * Exposes the every helper that takes any receiver and a closure as a GeneratedMetaMethod. The
 * receiver is passed uncast, and the helper's result is boxed into an object. It differs from
 * ObjectAllTruthyMethod only in forwarding a closure.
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
    public class ObjectEveryClosureMethod : org.ralnodor.groovy.reflection.GeneratedMetaMethod
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ObjectEveryClosureMethod(string str, org.ralnodor.groovy.reflection.CachedClass cc, Class c, Class[] carr)
            : base(str, cc, c, carr)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override object invoke(object obj, object[] objarr)
        {
            // Passing obj as object together with a Closure binds to the object-and-closure
            // overload of every. An empty objarr throws IndexOutOfRangeException, and a
            // non-closure argument throws InvalidCastException.
            return DefaultTypeTransformation.box(DefaultGroovyMethods.every(obj, (global::groovy.lang.Closure)objarr[0]));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public sealed override object doMethodInvoke(object obj, object[] objarr)
        {
            // Coerced arguments replace objarr first, so the closure cast applies to the converted
            // value.
            objarr = coerceArgumentsToClasses(objarr);
            return DefaultTypeTransformation.box(DefaultGroovyMethods.every(obj, (global::groovy.lang.Closure)objarr[0]));
        }
    }
}
