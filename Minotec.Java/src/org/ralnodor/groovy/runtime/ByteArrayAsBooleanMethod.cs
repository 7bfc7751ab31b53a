/*
 * Exposes the asBoolean helper for primitive byte arrays as a GeneratedMetaMethod. The helper
 * takes only the receiver, and its result is boxed so it can be returned as an object. The
 * argument array is never read.
 */
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;
using org.ralnodor.groovy.runtime;
using global::org.ralnodor.groovy.runtime.typehandling;

namespace org.ralnodor.groovy.runtime
{
    [SourceFile("DefaultGroovyMethods.java")]
    [Modifiers(Modifiers.Public)]
    public class ByteArrayAsBooleanMethod : org.ralnodor.groovy.reflection.GeneratedMetaMethod
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ByteArrayAsBooleanMethod(string str, org.ralnodor.groovy.reflection.CachedClass cc, java.lang.Class c, java.lang.Class[] carr)
            : base(str, cc, c, carr)
        {
        }

        /// <summary>
        /// Casts the receiver to byte[]; a receiver of another type throws InvalidCastException.
        /// DefaultTypeTransformation.box wraps the helper's result so it fits the object return
        /// type.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override object invoke(object obj, object[] objarr)
        {
            return DefaultTypeTransformation.box(DefaultGroovyMethods.asBoolean((byte[])obj));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public sealed override object doMethodInvoke(object obj, object[] objarr)
        {
            // The returned array is discarded because nothing after this call reads objarr.
            coerceArgumentsToClasses(objarr);
            return DefaultTypeTransformation.box(DefaultGroovyMethods.asBoolean((byte[])obj));
        }
    }
}
