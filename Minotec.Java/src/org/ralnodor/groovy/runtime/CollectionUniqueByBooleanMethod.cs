/*
 * Wraps the unique overload that takes only a boolean flag besides the Collection receiver. The
 * flag comes from index 0 of the argument array through booleanUnbox. invoke reads it directly,
 * while doMethodInvoke reads it from the coerced array.
 */
using System.Runtime.CompilerServices;

namespace org.ralnodor.groovy.runtime
{
    [IKVM.Attributes.SourceFile(null)]
    [IKVM.Attributes.Modifiers(IKVM.Attributes.Modifiers.Public)]
    public class CollectionUniqueByBooleanMethod : org.ralnodor.groovy.reflection.GeneratedMetaMethod
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public CollectionUniqueByBooleanMethod(string str, org.ralnodor.groovy.reflection.CachedClass cc, java.lang.Class c, java.lang.Class[] carr)
            :base(str, cc, c, carr)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override object invoke(object obj, object[] objarr)
        {
            // An empty objarr throws IndexOutOfRangeException here, before the helper is called.
            return DefaultGroovyMethods.unique((java.util.Collection)obj, typehandling.DefaultTypeTransformation.booleanUnbox(objarr[0]));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public sealed override object doMethodInvoke(object obj, object[] objarr)
        {
            objarr = coerceArgumentsToClasses(objarr);
            return DefaultGroovyMethods.unique((java.util.Collection)obj, typehandling.DefaultTypeTransformation.booleanUnbox(objarr[0]));
        }
    }
}
