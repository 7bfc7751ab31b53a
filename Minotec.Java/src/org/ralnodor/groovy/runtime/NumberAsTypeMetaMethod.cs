/*
 * Converts a java.lang.Number receiver to the Class given as the first argument by calling
 * DefaultGroovyMethods.asType, and returns that result as is.
 */
using IKVM.Attributes;
using java.lang;
using org.ralnodor.groovy.reflection;
using System.Runtime.CompilerServices;

namespace org.ralnodor.groovy.runtime
{
    [Modifiers(IKVM.Attributes.Modifiers.Public)]
    [SourceFile(null)]
    public class NumberAsTypeMetaMethod : GeneratedMetaMethod
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public NumberAsTypeMetaMethod(string str, CachedClass cc, Class c, Class[] carr)
            : base(str, cc, c, carr)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override object invoke(object obj, object[] objarr)
        {
            // Both casts must hold: the receiver must be a java.lang.Number, and objarr[0] must be
            // a Class or null.
            return DefaultGroovyMethods.asType((java.lang.Number)obj, (Class)objarr[0]);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public sealed override object doMethodInvoke(object obj, object[] objarr)
        {
            // The Class cast is applied to the coerced argument.
            objarr = coerceArgumentsToClasses(objarr);
            return DefaultGroovyMethods.asType((java.lang.Number)obj, (Class)objarr[0]);
        }
    }
}
