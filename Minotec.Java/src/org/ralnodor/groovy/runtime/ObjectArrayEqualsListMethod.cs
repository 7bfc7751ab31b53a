/*
 * Exposes the equals helper that compares an object-array receiver with a java.util.List argument
 * as a GeneratedMetaMethod. It mirrors ListEqualsObjectArrayMethod with the operands reversed. The
 * helper's result is boxed into an object.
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
    public class ObjectArrayEqualsListMethod : org.ralnodor.groovy.reflection.GeneratedMetaMethod
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ObjectArrayEqualsListMethod(string str, org.ralnodor.groovy.reflection.CachedClass cc, Class c, Class[] carr)
            : base(str, cc, c, carr)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override object invoke(object obj, object[] objarr)
        {
            // The object[] and List casts pick the array-and-List overload of equals. A primitive
            // array receiver such as int[] throws InvalidCastException, and an empty objarr throws
            // IndexOutOfRangeException.
            return DefaultTypeTransformation.box(DefaultGroovyMethods.equals((object[])obj, (java.util.List)objarr[0]));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public sealed override object doMethodInvoke(object obj, object[] objarr)
        {
            // objarr is replaced by its coerced form before the List cast reads the first element.
            objarr = coerceArgumentsToClasses(objarr);
            return DefaultTypeTransformation.box(DefaultGroovyMethods.equals((object[])obj, (java.util.List)objarr[0]));
        }
    }
}
