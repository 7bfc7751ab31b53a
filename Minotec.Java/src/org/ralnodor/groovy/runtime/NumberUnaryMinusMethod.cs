/*
 * Applies unary minus to a java.lang.Number receiver by delegating to
 * DefaultGroovyMethods.unaryMinus. The helper's result is returned directly with no boxing step,
 * and doMethodInvoke coerces the unused arguments first.
 */
using System.Runtime.CompilerServices;

namespace org.ralnodor.groovy.runtime
{
    [IKVM.Attributes.SourceFile(null)]
    [IKVM.Attributes.Modifiers(IKVM.Attributes.Modifiers.Public)]
    public class NumberUnaryMinusMethod : org.ralnodor.groovy.reflection.GeneratedMetaMethod
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public NumberUnaryMinusMethod(string str, org.ralnodor.groovy.reflection.CachedClass cc, java.lang.Class c, java.lang.Class[] carr)
            :base(str, cc, c, carr)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override object invoke(object obj, object[] objarr)
        {
            // Any subclass of java.lang.Number passes this cast, but a .NET numeric value boxed as
            // a System type does not.
            return DefaultGroovyMethods.unaryMinus((java.lang.Number)obj);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public sealed override object doMethodInvoke(object obj, object[] objarr)
        {
            coerceArgumentsToClasses(objarr);
            return DefaultGroovyMethods.unaryMinus((java.lang.Number)obj);
        }
    }
}
