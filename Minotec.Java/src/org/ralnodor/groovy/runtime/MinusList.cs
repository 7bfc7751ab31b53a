/*
 * Forwards minus on a java.util.List receiver with a java.lang.Iterable argument to
 * DefaultGroovyMethods.minus as a meta-method. invoke casts raw values, while doMethodInvoke
 * coerces objarr first.
 */
namespace org.ralnodor.groovy.runtime
{
    using IKVM.Attributes;
    using org.ralnodor.groovy.reflection;
    using System.Runtime.CompilerServices;

    [Modifiers(Modifiers.Public), SourceFile(null)]
    public class MinusList : GeneratedMetaMethod
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public MinusList(string str, CachedClass cc, java.lang.Class c, java.lang.Class[] carr) : base(str, cc, c, carr)
        {
        }

        /// <summary>
        /// Casting objarr[0] to Iterable binds the Iterable overload, not the Collection or object
        /// one; an empty objarr throws IndexOutOfRangeException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override object invoke(object obj, object[] objarr)
        {
            return DefaultGroovyMethods.minus((java.util.List) obj, (java.lang.Iterable) objarr[0]);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public sealed override object doMethodInvoke(object obj, object[] objarr)
        {
            // The reassignment makes the Iterable cast below use the coerced first argument.
            objarr = coerceArgumentsToClasses(objarr);
            return DefaultGroovyMethods.minus((java.util.List) obj, (java.lang.Iterable) objarr[0]);
        }
    }
}
