/*
 * Exposes a unique overload over a Collection receiver that takes a boolean and a Closure. The
 * first argument is unboxed with booleanUnbox and the second is cast to Closure. doMethodInvoke
 * coerces the argument array and then makes the identical call, so both paths share one argument
 * layout.
 */
using System.Runtime.CompilerServices;

namespace org.ralnodor.groovy.runtime
{
    [IKVM.Attributes.SourceFile(null)]
    [IKVM.Attributes.Modifiers(IKVM.Attributes.Modifiers.Public)]
    public class CollectionUniqueByBooleanClosureMethod : org.ralnodor.groovy.reflection.GeneratedMetaMethod
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public CollectionUniqueByBooleanClosureMethod(string str, org.ralnodor.groovy.reflection.CachedClass cc, java.lang.Class c, java.lang.Class[] carr)
            :base(str, cc, c, carr)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override object invoke(object obj, object[] objarr)
        {
            // The order in objarr must match this call, with the flag at index 0 and the closure
            // at index 1.
            return DefaultGroovyMethods.unique((java.util.Collection)obj, typehandling.DefaultTypeTransformation.booleanUnbox(objarr[0]), (global::groovy.lang.Closure)objarr[1]);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public sealed override object doMethodInvoke(object obj, object[] objarr)
        {
            objarr = coerceArgumentsToClasses(objarr);
            return DefaultGroovyMethods.unique((java.util.Collection)obj, typehandling.DefaultTypeTransformation.booleanUnbox(objarr[0]), (global::groovy.lang.Closure)objarr[1]);
        }
    }
}
