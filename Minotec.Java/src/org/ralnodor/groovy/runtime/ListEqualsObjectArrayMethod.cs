/*
 * Exposes the equals helper that compares a java.util.List receiver with an object array argument
 * as a GeneratedMetaMethod. It mirrors ObjectArrayEqualsListMethod with the operand order swapped.
 * The helper's result is boxed into an object.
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
    public class ListEqualsObjectArrayMethod : org.ralnodor.groovy.reflection.GeneratedMetaMethod
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ListEqualsObjectArrayMethod(string str, org.ralnodor.groovy.reflection.CachedClass cc, Class c, Class[] carr)
            : base(str, cc, c, carr)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override object invoke(object obj, object[] objarr)
        {
            // The object[] cast on objarr[0] selects the List-and-array overload. In C#, a
            // reference-type array such as string[] also passes this cast through array
            // covariance, but an int[] throws InvalidCastException.
            return DefaultTypeTransformation.box(DefaultGroovyMethods.equals((java.util.List)obj, (object[])objarr[0]));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public sealed override object doMethodInvoke(object obj, object[] objarr)
        {
            // Coercion runs before the array cast, and its result replaces objarr.
            objarr = coerceArgumentsToClasses(objarr);
            return DefaultTypeTransformation.box(DefaultGroovyMethods.equals((java.util.List)obj, (object[])objarr[0]));
        }
    }
}
