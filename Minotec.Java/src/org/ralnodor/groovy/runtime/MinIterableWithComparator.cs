/*
 * Forwards min on an Iterable receiver with a Comparator to DefaultGroovyMethods.min as a
 * meta-method. Both paths read only obj and objarr[0]; doMethodInvoke coerces the arguments first,
 * invoke does not.
 */
namespace org.ralnodor.groovy.runtime
{
    using IKVM.Attributes;
    using org.ralnodor.groovy.reflection;
    using System.Runtime.CompilerServices;

    [Modifiers(Modifiers.Public), SourceFile(null)]
    public class MinIterableWithComparator : GeneratedMetaMethod
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public MinIterableWithComparator(string str, CachedClass cc, java.lang.Class c, java.lang.Class[] carr) : base(str, cc, c, carr)
        {
        }

        /// <summary>
        /// Casting objarr[0] to Comparator selects the Comparator overload rather than the Closure
        /// one; a first argument of another type throws InvalidCastException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override object invoke(object obj, object[] objarr)
        {
            return DefaultGroovyMethods.min((java.lang.Iterable) obj, (java.util.Comparator) objarr[0]);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public sealed override object doMethodInvoke(object obj, object[] objarr)
        {
            // The reassignment ensures the following cast uses the coerced array returned by the
            // base class.
            objarr = coerceArgumentsToClasses(objarr);
            return DefaultGroovyMethods.min((java.lang.Iterable) obj, (java.util.Comparator) objarr[0]);
        }
    }
}
