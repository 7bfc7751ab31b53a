/*
 * Forwards a min call on an object array with a Comparator to DefaultGroovyMethods.min as a
 * meta-method. Only objarr[0] is read, cast to java.util.Comparator, and doMethodInvoke coerces
 * the arguments before that cast.
 */
namespace org.ralnodor.groovy.runtime
{
    using IKVM.Attributes;
    using org.ralnodor.groovy.reflection;
    using System.Runtime.CompilerServices;

    [Modifiers(Modifiers.Public), SourceFile(null)]
    public class MinArrayWithComparator : GeneratedMetaMethod
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public MinArrayWithComparator(string str, CachedClass cc, java.lang.Class c, java.lang.Class[] carr) : base(str, cc, c, carr)
        {
        }

        /// <summary>
        /// Without coercion, objarr[0] must already be a Comparator or the cast throws
        /// InvalidCastException; a null element passes through as null.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override object invoke(object obj, object[] objarr)
        {
            return DefaultGroovyMethods.min((object[]) obj, (java.util.Comparator) objarr[0]);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public sealed override object doMethodInvoke(object obj, object[] objarr)
        {
            // Later reads of objarr see the coerced array, so the Comparator cast applies to
            // converted values.
            objarr = coerceArgumentsToClasses(objarr);
            return DefaultGroovyMethods.min((object[]) obj, (java.util.Comparator) objarr[0]);
        }
    }
}
