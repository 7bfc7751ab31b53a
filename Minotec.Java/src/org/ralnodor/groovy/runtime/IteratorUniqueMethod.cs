/*
 * Applies the unique helper to a java.util.Iterator receiver and returns the helper's result
 * unchanged. No arguments are passed on, but doMethodInvoke still runs coercion over the array
 * first.
 */
using System.Runtime.CompilerServices;

namespace org.ralnodor.groovy.runtime
{
    [IKVM.Attributes.SourceFile(null)]
    [IKVM.Attributes.Modifiers(IKVM.Attributes.Modifiers.Public)]
    public class IteratorUniqueMethod : org.ralnodor.groovy.reflection.GeneratedMetaMethod
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public IteratorUniqueMethod(string str, org.ralnodor.groovy.reflection.CachedClass cc, java.lang.Class c, java.lang.Class[] carr)
            :base(str, cc, c, carr)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override object invoke(object obj, object[] objarr)
        {
            // Only the Iterator overload is reached here, so a Collection receiver that is not
            // also an Iterator fails the cast.
            return DefaultGroovyMethods.unique((java.util.Iterator)obj);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public sealed override object doMethodInvoke(object obj, object[] objarr)
        {
            coerceArgumentsToClasses(objarr);
            return DefaultGroovyMethods.unique((java.util.Iterator)obj);
        }
    }
}
