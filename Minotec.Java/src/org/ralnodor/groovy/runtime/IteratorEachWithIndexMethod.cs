/*
 * Exposes the eachWithIndex helper for java.util.Iterator receivers as a GeneratedMetaMethod. The
 * receiver is cast to Iterator, which picks the Iterator overload, and the first argument is
 * passed as the closure. The helper's result is returned unchanged.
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
    public class IteratorEachWithIndexMethod : org.ralnodor.groovy.reflection.GeneratedMetaMethod
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public IteratorEachWithIndexMethod(string str, org.ralnodor.groovy.reflection.CachedClass cc, Class c, Class[] carr)
            : base(str, cc, c, carr)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override object invoke(object obj, object[] objarr)
        {
            // An Iterable that is not itself an Iterator throws InvalidCastException here;
            // Iterable receivers are served by a separate wrapper.
            Iterator it = (Iterator)obj;
            // An empty objarr throws IndexOutOfRangeException at this index.
            return DefaultGroovyMethods.eachWithIndex(it, (global::groovy.lang.Closure)objarr[0]);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public sealed override object doMethodInvoke(object obj, object[] objarr)
        {
            // The argument array is replaced by its coerced form before the Iterator cast and the
            // closure lookup below.
            objarr = coerceArgumentsToClasses(objarr);
            Iterator it = (Iterator)obj;
            return DefaultGroovyMethods.eachWithIndex(it, (global::groovy.lang.Closure)objarr[0]);
        }
    }
}
