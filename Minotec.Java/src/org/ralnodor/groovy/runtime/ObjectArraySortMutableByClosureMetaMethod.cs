/*
 * Calls the three-parameter DefaultGroovyMethods.sort with an object[] receiver, a boolean unboxed
 * from the first argument and a Closure from the second, and returns that call's result.
 */
using groovy.lang;
using IKVM.Attributes;
using java.lang;
using org.ralnodor.groovy.reflection;
using org.ralnodor.groovy.runtime.typehandling;
using System.Runtime.CompilerServices;

namespace org.ralnodor.groovy.runtime
{
    [Modifiers(IKVM.Attributes.Modifiers.Public)]
    [SourceFile(null)]
    public class ObjectArraySortMutableByClosureMetaMethod : GeneratedMetaMethod
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ObjectArraySortMutableByClosureMetaMethod(string str, CachedClass cc, Class c, Class[] carr)
            : base(str, cc, c, carr)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override object invoke(object obj, object[] objarr)
        {
            // objarr needs at least two elements: index 0 goes through booleanUnbox and index 1 is
            // cast to Closure, so {true, c} yields sort(obj, true, c).
            return DefaultGroovyMethods.sort((object[])obj, DefaultTypeTransformation.booleanUnbox(objarr[0]), (Closure)objarr[1]);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public sealed override object doMethodInvoke(object obj, object[] objarr)
        {
            // Reassigning objarr keeps both reads on the coerced values.
            objarr = coerceArgumentsToClasses(objarr);
            return DefaultGroovyMethods.sort((object[])obj, DefaultTypeTransformation.booleanUnbox(objarr[0]), (Closure)objarr[1]);
        }
    }
}
