/*
 * Adapts flatten on a java.lang.Iterable receiver to the meta-method interface, with
 * doMethodInvoke coercing arguments before the same call invoke makes.
 */
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;
using ikvm.@internal;
using groovy;
using org;

namespace org.ralnodor.groovy.runtime
{
    [SourceFile(null)]
    [Modifiers(Modifiers.Public)]
    public class IterableFlattenMethod : org.ralnodor.groovy.reflection.GeneratedMetaMethod
    {

        [MethodImpl(MethodImplOptions.NoInlining)]
        public IterableFlattenMethod(string str, org.ralnodor.groovy.reflection.CachedClass cc, java.lang.Class c, java.lang.Class[] carr) : base(str, cc, c, carr)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override object invoke(object obj, object[] objarr)
        {
            // The Iterable cast fixes the overload at compile time; the (object) cast only matches
            // the declared return type.
            return (object)DefaultGroovyMethods.flatten((java.lang.Iterable)obj);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public sealed override object doMethodInvoke(object obj, object[] objarr)
        {
            // Coercion's result is not stored because flatten here takes no argument besides the
            // receiver.
            coerceArgumentsToClasses(objarr);
            return (object)DefaultGroovyMethods.flatten((java.lang.Iterable)obj);
        }
    }
}
