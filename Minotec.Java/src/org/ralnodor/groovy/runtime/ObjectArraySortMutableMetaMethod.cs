/*
 * Sorts an object[] receiver with DefaultGroovyMethods.sort, passing a boolean flag unboxed from
 * the first argument, and returns the call's result from either entry point.
 */
using IKVM.Attributes;
using java.lang;
using org.ralnodor.groovy.reflection;
using org.ralnodor.groovy.runtime.typehandling;
using System.Runtime.CompilerServices;

namespace org.ralnodor.groovy.runtime
{
    [Modifiers(IKVM.Attributes.Modifiers.Public)]
    [SourceFile(null)]
    public class ObjectArraySortMutableMetaMethod : GeneratedMetaMethod
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ObjectArraySortMutableMetaMethod(string str, CachedClass cc, Class c, Class[] carr)
            : base(str, cc, c, carr)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override object invoke(object obj, object[] objarr)
        {
            // For objarr {false}, booleanUnbox yields false and sort(obj, false) is called. An
            // empty objarr throws IndexOutOfRangeException.
            return DefaultGroovyMethods.sort((object[])obj, DefaultTypeTransformation.booleanUnbox(objarr[0]));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public sealed override object doMethodInvoke(object obj, object[] objarr)
        {
            // booleanUnbox reads the coerced first argument, not the raw one.
            objarr = coerceArgumentsToClasses(objarr);
            return DefaultGroovyMethods.sort((object[])obj, DefaultTypeTransformation.booleanUnbox(objarr[0]));
        }
    }
}
