/*
 * Exposes the equals helper for two java.util.Set values as a GeneratedMetaMethod. The receiver
 * and the first argument are both cast to Set. The helper's result is boxed so it can be returned
 * as an object.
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
    public class SetEqualsMethod : org.ralnodor.groovy.reflection.GeneratedMetaMethod
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public SetEqualsMethod(string str, org.ralnodor.groovy.reflection.CachedClass cc, Class c, Class[] carr)
            : base(str, cc, c, carr)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override object invoke(object obj, object[] objarr)
        {
            // The Set casts select the Set-and-Set overload of equals. A List argument fails the
            // cast with InvalidCastException rather than being compared, and a null argument
            // passes through as null.
            return DefaultTypeTransformation.box(DefaultGroovyMethods.equals((java.util.Set)obj, (java.util.Set)objarr[0]));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public sealed override object doMethodInvoke(object obj, object[] objarr)
        {
            // The right-hand Set is taken from the coerced array, which replaces objarr here.
            objarr = coerceArgumentsToClasses(objarr);
            return DefaultTypeTransformation.box(DefaultGroovyMethods.equals((java.util.Set)obj, (java.util.Set)objarr[0]));
        }
    }
}
