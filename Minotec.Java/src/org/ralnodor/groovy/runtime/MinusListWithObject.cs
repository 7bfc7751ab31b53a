/*
 * Forwards minus on a java.util.List receiver with an arbitrary first argument to
 * DefaultGroovyMethods.minus as a meta-method. The argument stays typed as object, so the object
 * overload is the one bound.
 */
namespace org.ralnodor.groovy.runtime
{
    using IKVM.Attributes;
    using org.ralnodor.groovy.reflection;
    using System.Runtime.CompilerServices;

    [Modifiers(Modifiers.Public), SourceFile(null)]
    public class MinusListWithObject : GeneratedMetaMethod
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public MinusListWithObject(string str, CachedClass cc, java.lang.Class c, java.lang.Class[] carr) : base(str, cc, c, carr)
        {
        }

        /// <summary>
        /// objarr[0] goes through uncast, so null or any type is accepted; only an empty objarr
        /// throws.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override object invoke(object obj, object[] objarr)
        {
            return DefaultGroovyMethods.minus((java.util.List) obj, objarr[0]);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public sealed override object doMethodInvoke(object obj, object[] objarr)
        {
            // The coerced first argument is what reaches minus on this path.
            objarr = coerceArgumentsToClasses(objarr);
            return DefaultGroovyMethods.minus((java.util.List) obj, objarr[0]);
        }
    }
}
