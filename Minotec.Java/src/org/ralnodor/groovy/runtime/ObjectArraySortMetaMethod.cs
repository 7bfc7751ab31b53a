/*
 * Sorts an object[] receiver with the one-parameter DefaultGroovyMethods.sort, so the caller
 * supplies no comparison logic, and returns that call's result.
 */
using IKVM.Attributes;
using java.lang;
using org.ralnodor.groovy.reflection;
using System.Runtime.CompilerServices;

namespace org.ralnodor.groovy.runtime
{
    [Modifiers(IKVM.Attributes.Modifiers.Public)]
    [SourceFile(null)]
    public class ObjectArraySortMetaMethod : GeneratedMetaMethod
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ObjectArraySortMetaMethod(string str, CachedClass cc, Class c, Class[] carr)
            : base(str, cc, c, carr)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override object invoke(object obj, object[] objarr)
        {
            // The receiver must be a reference-type array; objarr is not read.
            return DefaultGroovyMethods.sort((object[])obj);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public sealed override object doMethodInvoke(object obj, object[] objarr)
        {
            // The coerced arguments are discarded, since this sort takes none.
            coerceArgumentsToClasses(objarr);
            return DefaultGroovyMethods.sort((object[])obj);
        }
    }
}
