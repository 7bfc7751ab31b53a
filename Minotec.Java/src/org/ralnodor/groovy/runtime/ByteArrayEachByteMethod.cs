/*
 * Exposes the eachByte helper for primitive byte arrays as a GeneratedMetaMethod. It takes the
 * receiver and a closure from the first argument slot. Neither entry point hands back a value from
 * the helper; both return null.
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
    public class ByteArrayEachByteMethod : org.ralnodor.groovy.reflection.GeneratedMetaMethod
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ByteArrayEachByteMethod(string str, org.ralnodor.groovy.reflection.CachedClass cc, Class c, Class[] carr)
            : base(str, cc, c, carr)
        {
        }

        /// <summary>
        /// A boxed Byte[] receiver does not pass the byte[] cast and throws InvalidCastException.
        /// An empty objarr throws IndexOutOfRangeException before the helper runs.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override object invoke(object obj, object[] objarr)
        {
            DefaultGroovyMethods.eachByte((byte[])obj, (global::groovy.lang.Closure)objarr[0]);
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public sealed override object doMethodInvoke(object obj, object[] objarr)
        {
            // Coerced arguments replace objarr, so the closure cast on the next line uses the
            // converted value and not the caller's raw one.
            objarr = coerceArgumentsToClasses(objarr);
            DefaultGroovyMethods.eachByte((byte[])obj, (global::groovy.lang.Closure)objarr[0]);
            return null;
        }
    }
}
