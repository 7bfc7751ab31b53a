/*
 * Forwards min on an Iterator receiver with a Comparator to DefaultGroovyMethods.min as a
 * meta-method. Both entry points cast the same two values, and only doMethodInvoke runs
 * coerceArgumentsToClasses first.
 */
namespace org.ralnodor.groovy.runtime
{
    using IKVM.Attributes;
    using org.ralnodor.groovy.reflection;
    using System.Runtime.CompilerServices;

    [Modifiers(Modifiers.Public), SourceFile(null)]
    public class MinIteratorWithComparator : GeneratedMetaMethod
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public MinIteratorWithComparator(string str, CachedClass cc, java.lang.Class c, java.lang.Class[] carr) : base(str, cc, c, carr)
        {
        }

        /// <summary>
        /// The Comparator cast picks that min overload at compile time; a non-Comparator first
        /// argument throws InvalidCastException before min runs.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override object invoke(object obj, object[] objarr)
        {
            return DefaultGroovyMethods.min((java.util.Iterator) obj, (java.util.Comparator) objarr[0]);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public sealed override object doMethodInvoke(object obj, object[] objarr)
        {
            // Reassigning objarr lets the following cast see the coerced first argument.
            objarr = coerceArgumentsToClasses(objarr);
            return DefaultGroovyMethods.min((java.util.Iterator) obj, (java.util.Comparator) objarr[0]);
        }
    }
}
