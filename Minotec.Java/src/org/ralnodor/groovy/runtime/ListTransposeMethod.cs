/*
 * Transposes a java.util.List receiver through DefaultGroovyMethods.transpose and returns the
 * result as object. Neither entry point passes arguments along, and doMethodInvoke coerces the
 * array first and drops the result.
 */
using System.Runtime.CompilerServices;

namespace org.ralnodor.groovy.runtime
{
    [IKVM.Attributes.SourceFile(null)]
    [IKVM.Attributes.Modifiers(IKVM.Attributes.Modifiers.Public)]
    public class ListTransposeMethod : org.ralnodor.groovy.reflection.GeneratedMetaMethod
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ListTransposeMethod(string str, org.ralnodor.groovy.reflection.CachedClass cc, java.lang.Class c, java.lang.Class[] carr)
            :base(str, cc, c, carr)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override object invoke(object obj, object[] objarr)
        {
            // The receiver is cast to List, so other Collection types such as sets throw
            // InvalidCastException.
            return DefaultGroovyMethods.transpose((java.util.List)obj);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public sealed override object doMethodInvoke(object obj, object[] objarr)
        {
            coerceArgumentsToClasses(objarr);
            return DefaultGroovyMethods.transpose((java.util.List)obj);
        }
    }
}
