/*
 * Exposes the eachWithIndex helper that takes any receiver and a closure as a GeneratedMetaMethod.
 * The receiver is passed uncast, and the helper's result is returned unchanged from both entry
 * points.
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
    public class ObjectEachWithIndexMethod : org.ralnodor.groovy.reflection.GeneratedMetaMethod
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ObjectEachWithIndexMethod(string str, org.ralnodor.groovy.reflection.CachedClass cc, Class c, Class[] carr)
            : base(str, cc, c, carr)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override object invoke(object obj, object[] objarr)
        {
            // With obj typed as object, the compiler binds to the object overload of
            // eachWithIndex, not the Map, Iterable or Iterator overloads used by sibling wrappers.
            // A null receiver is forwarded as null.
            return DefaultGroovyMethods.eachWithIndex(obj, (global::groovy.lang.Closure)objarr[0]);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public sealed override object doMethodInvoke(object obj, object[] objarr)
        {
            // The closure is read from the coerced array that replaces objarr here.
            objarr = coerceArgumentsToClasses(objarr);
            return DefaultGroovyMethods.eachWithIndex(obj, (global::groovy.lang.Closure)objarr[0]);
        }
    }
}
