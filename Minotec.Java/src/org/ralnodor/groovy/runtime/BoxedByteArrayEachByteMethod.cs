/*
 * Exposes the eachByte helper for arrays of boxed java.lang.Byte as a GeneratedMetaMethod that
 * takes an untyped receiver and argument array. Both entry points cast the receiver and the first
 * argument, call the helper, and return null.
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
    public class BoxedByteArrayEachByteMethod : org.ralnodor.groovy.reflection.GeneratedMetaMethod
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public BoxedByteArrayEachByteMethod(string str, org.ralnodor.groovy.reflection.CachedClass cc, Class c, Class[] carr)
            : base(str, cc, c, carr)
        {
        }

        /// <summary>
        /// Casts the receiver to Byte[] and objarr[0] to a closure. An empty objarr throws
        /// IndexOutOfRangeException. A wrong type throws InvalidCastException. A null receiver or
        /// argument passes the cast as null.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override object invoke(object obj, object[] objarr)
        {
            DefaultGroovyMethods.eachByte((java.lang.Byte[])obj, (global::groovy.lang.Closure)objarr[0]);
            return null;
        }

        /// <summary>
        /// Works like invoke, except the arguments first go through coerceArgumentsToClasses. The
        /// returned array replaces objarr, so the cast below sees the coerced value.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public sealed override object doMethodInvoke(object obj, object[] objarr)
        {
            objarr = coerceArgumentsToClasses(objarr);
            DefaultGroovyMethods.eachByte((java.lang.Byte[])obj, (global::groovy.lang.Closure)objarr[0]);
            return null;
        }
    }
}
