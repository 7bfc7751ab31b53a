/*
 * Exposes the every helper that takes an Iterable and a closure as a GeneratedMetaMethod. The
 * helper's result is boxed through DefaultTypeTransformation.box so that both entry points can
 * return it as an object.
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
    public class IterableEveryMethod : org.ralnodor.groovy.reflection.GeneratedMetaMethod
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public IterableEveryMethod(string str, org.ralnodor.groovy.reflection.CachedClass cc, Class c, Class[] carr)
            : base(str, cc, c, carr)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override object invoke(object obj, object[] objarr)
        {
            // The receiver is narrowed to Iterable first. That cast is what selects the
            // Iterable-and-closure overload of every, rather than the object overloads wrapped by
            // other classes here.
            java.lang.Iterable iterable = (java.lang.Iterable)obj;
            // A missing first argument throws IndexOutOfRangeException before every runs.
            return DefaultTypeTransformation.box(DefaultGroovyMethods.every(iterable, (global::groovy.lang.Closure)objarr[0]));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public sealed override object doMethodInvoke(object obj, object[] objarr)
        {
            // Coerced arguments replace objarr, so the closure cast and the helper both see
            // converted values. The boxing of the result is the same as in invoke.
            objarr = coerceArgumentsToClasses(objarr);
            java.lang.Iterable iterable = (java.lang.Iterable)obj;
            return DefaultTypeTransformation.box(DefaultGroovyMethods.every(iterable, (global::groovy.lang.Closure)objarr[0]));
        }
    }
}
