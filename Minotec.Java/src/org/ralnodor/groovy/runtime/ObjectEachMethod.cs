/*
 * Exposes the each helper that takes any receiver and a closure as a GeneratedMetaMethod. The
 * receiver is passed without a cast, and the helper's result is returned as is.
 */
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;
using global::java.lang;
using global::org.ralnodor.groovy.runtime;

namespace org.ralnodor.groovy.runtime
{
    [SourceFile("DefaultGroovyMethods.java")]
    [Modifiers(Modifiers.Public)]
    public class ObjectEachMethod : org.ralnodor.groovy.reflection.GeneratedMetaMethod
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ObjectEachMethod(string str, org.ralnodor.groovy.reflection.CachedClass cc, Class c, Class[] carr)
            : base(str, cc, c, carr)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override object invoke(object obj, object[] objarr)
        {
            // obj keeps its static type object, so this call binds to the object overload of each
            // at compile time, even for a Map or Iterable at runtime. Only the closure argument is
            // cast.
            return DefaultGroovyMethods.each(obj, (global::groovy.lang.Closure)objarr[0]);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public sealed override object doMethodInvoke(object obj, object[] objarr)
        {
            // The coerced array replaces objarr before the closure is read from it.
            objarr = coerceArgumentsToClasses(objarr);
            return DefaultGroovyMethods.each(obj, (global::groovy.lang.Closure)objarr[0]);
        }
    }
}
