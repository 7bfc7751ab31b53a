/*
 * Calls the argument-free unique overload on a Collection receiver and returns its result as the
 * meta method's value. doMethodInvoke coerces the argument array first and then discards it, since
 * no argument is passed on.
 */
using System.Runtime.CompilerServices;

namespace org.ralnodor.groovy.runtime
{
    [IKVM.Attributes.SourceFile(null)]
    [IKVM.Attributes.Modifiers(IKVM.Attributes.Modifiers.Public)]
    public class CollectionUniqueMethod : org.ralnodor.groovy.reflection.GeneratedMetaMethod
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public CollectionUniqueMethod(string str, org.ralnodor.groovy.reflection.CachedClass cc, java.lang.Class c, java.lang.Class[] carr)
            :base(str, cc, c, carr)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override object invoke(object obj, object[] objarr)
        {
            // objarr may be empty or null here, because invoke never touches it.
            return DefaultGroovyMethods.unique((java.util.Collection)obj);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public sealed override object doMethodInvoke(object obj, object[] objarr)
        {
            coerceArgumentsToClasses(objarr);
            return DefaultGroovyMethods.unique((java.util.Collection)obj);
        }
    }
}
