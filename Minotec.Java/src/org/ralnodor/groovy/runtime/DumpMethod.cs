/*
 * Exposes the dump helper as a GeneratedMetaMethod that applies to any receiver. The receiver is
 * passed through without a cast, and the argument array plays no part in the result.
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
    public class DumpMethod : org.ralnodor.groovy.reflection.GeneratedMetaMethod
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public DumpMethod(string str, org.ralnodor.groovy.reflection.CachedClass cc, Class c, Class[] carr)
            : base(str, cc, c, carr)
        {
        }

        /// <summary>
        /// obj is handed to dump exactly as received, with no cast. No receiver type can fail here,
        /// and null reaches the helper unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override object invoke(object obj, object[] objarr)
        {
            return DefaultGroovyMethods.dump(obj);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public sealed override object doMethodInvoke(object obj, object[] objarr)
        {
            // The coerced array is discarded because dump takes only the receiver.
            coerceArgumentsToClasses(objarr);
            return DefaultGroovyMethods.dump(obj);
        }
    }
}
