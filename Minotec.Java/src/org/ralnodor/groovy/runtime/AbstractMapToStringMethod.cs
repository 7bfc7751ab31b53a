/*
 * Exposes a toString helper for AbstractMap receivers as a meta method that takes no arguments.
 * invoke and doMethodInvoke both cast the receiver and call the same DefaultGroovyMethods.toString
 * overload, and doMethodInvoke coerces the argument array beforehand.
 */
using System.Runtime.CompilerServices;

namespace org.ralnodor.groovy.runtime
{
    [IKVM.Attributes.SourceFile(null)]
    [IKVM.Attributes.Modifiers(IKVM.Attributes.Modifiers.Public)]
    public class AbstractMapToStringMethod : org.ralnodor.groovy.reflection.GeneratedMetaMethod
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public AbstractMapToStringMethod(string str, org.ralnodor.groovy.reflection.CachedClass cc, java.lang.Class c, java.lang.Class[] carr)
            :base(str, cc, c, carr)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override object invoke(object obj, object[] objarr)
        {
            // A receiver of any other type fails the cast with InvalidCastException, while a null
            // receiver passes the cast unchanged.
            return DefaultGroovyMethods.toString((java.util.AbstractMap)obj);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public sealed override object doMethodInvoke(object obj, object[] objarr)
        {
            coerceArgumentsToClasses(objarr);
            return DefaultGroovyMethods.toString((java.util.AbstractMap)obj);
        }
    }
}
