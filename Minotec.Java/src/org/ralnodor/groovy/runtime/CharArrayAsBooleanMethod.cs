/*
 * Exposes the asBoolean helper for char arrays as a GeneratedMetaMethod. The receiver is the only
 * input, and the helper's result is boxed for the object return type. Arguments are read only in
 * the sense that doMethodInvoke passes them to coercion.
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
    public class CharArrayAsBooleanMethod : org.ralnodor.groovy.reflection.GeneratedMetaMethod
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public CharArrayAsBooleanMethod(string str, org.ralnodor.groovy.reflection.CachedClass cc, Class c, Class[] carr)
            : base(str, cc, c, carr)
        {
        }

        /// <summary>
        /// Casts the receiver to char[] and boxes the helper's result with
        /// DefaultTypeTransformation.box. objarr is never read here, so any argument array,
        /// including null, is accepted.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override object invoke(object obj, object[] objarr)
        {
            return DefaultTypeTransformation.box(DefaultGroovyMethods.asBoolean((char[])obj));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public sealed override object doMethodInvoke(object obj, object[] objarr)
        {
            // The coerced array is not kept, since the line below uses only obj.
            coerceArgumentsToClasses(objarr);
            return DefaultTypeTransformation.box(DefaultGroovyMethods.asBoolean((char[])obj));
        }
    }
}
