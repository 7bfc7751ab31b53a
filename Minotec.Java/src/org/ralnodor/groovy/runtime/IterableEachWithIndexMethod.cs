/*
 * Exposes the eachWithIndex helper for java.lang.Iterable receivers as a GeneratedMetaMethod. The
 * receiver becomes an Iterable local, and the first argument is used as the closure. The helper's
 * return value comes back unchanged from both entry points.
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
    public class IterableEachWithIndexMethod : org.ralnodor.groovy.reflection.GeneratedMetaMethod
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public IterableEachWithIndexMethod(string str, org.ralnodor.groovy.reflection.CachedClass cc, Class c, Class[] carr)
            : base(str, cc, c, carr)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override object invoke(object obj, object[] objarr)
        {
            // Casting to Iterable selects the Iterable overload of eachWithIndex at compile time.
            // A separate wrapper exists for Iterator receivers, and an Iterator that is not also
            // an Iterable throws InvalidCastException here.
            java.lang.Iterable iterable = (java.lang.Iterable)obj;
            // A null first argument passes the Closure cast as null and is handed to the helper as
            // is.
            return DefaultGroovyMethods.eachWithIndex(iterable, (global::groovy.lang.Closure)objarr[0]);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public sealed override object doMethodInvoke(object obj, object[] objarr)
        {
            // coerceArgumentsToClasses runs before the casts, and its returned array is the one
            // indexed below.
            objarr = coerceArgumentsToClasses(objarr);
            java.lang.Iterable iterable = (java.lang.Iterable)obj;
            return DefaultGroovyMethods.eachWithIndex(iterable, (global::groovy.lang.Closure)objarr[0]);
        }
    }
}
