/*
 * Routes findResults on a java.lang.Iterable with one closure: invoke casts the raw first
 * argument, while doMethodInvoke takes the closure from the array coerceArgumentsToClasses
 * returns.
 */
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;
using ikvm.@internal;
using groovy;
using org;

namespace org.ralnodor.groovy.runtime
{
    [SourceFile(null)]
    [Modifiers(Modifiers.Public)]
    public class IterableFindResultsMethod : org.ralnodor.groovy.reflection.GeneratedMetaMethod
    {

        [MethodImpl(MethodImplOptions.NoInlining)]
        public IterableFindResultsMethod(string str, org.ralnodor.groovy.reflection.CachedClass cc, java.lang.Class c, java.lang.Class[] carr) : base(str, cc, c, carr)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override object invoke(object obj, object[] objarr)
        {
            // The receiver must implement java.lang.Iterable and objarr must contain a Closure at
            // index 0, otherwise an InvalidCastException or IndexOutOfRangeException is thrown.
            return DefaultGroovyMethods.findResults((java.lang.Iterable)obj, (global::groovy.lang.Closure)objarr[0]);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public sealed override object doMethodInvoke(object obj, object[] objarr)
        {
            // Reading from the returned array instead of objarr ensures findResults gets the
            // closure after any conversion applied by the base class.
            object[] array = coerceArgumentsToClasses(objarr);
            return DefaultGroovyMethods.findResults((java.lang.Iterable)obj, (global::groovy.lang.Closure)array[0]);
        }
    }
}
