/*
 * Sorts an object[] receiver using a java.util.Comparator taken from the first argument.
 * DefaultGroovyMethods.sort receives both, and its result is returned directly.
 */
using IKVM.Attributes;
using java.lang;
using java.util;
using org.ralnodor.groovy.reflection;
using System.Runtime.CompilerServices;

namespace org.ralnodor.groovy.runtime
{
    [Modifiers(IKVM.Attributes.Modifiers.Public)]
    [SourceFile(null)]
    public class ObjectArraySortByComparatorMetaMethod : GeneratedMetaMethod
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ObjectArraySortByComparatorMetaMethod(string str, CachedClass cc, Class c, Class[] carr)
            : base(str, cc, c, carr)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override object invoke(object obj, object[] objarr)
        {
            // A Closure or any other object that does not implement Comparator fails this cast.
            return DefaultGroovyMethods.sort((object[])obj, (Comparator)objarr[0]);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public sealed override object doMethodInvoke(object obj, object[] objarr)
        {
            // Coercion happens first, so the Comparator cast sees the coerced argument.
            objarr = coerceArgumentsToClasses(objarr);
            return DefaultGroovyMethods.sort((object[])obj, (Comparator)objarr[0]);
        }
    }
}
