/*
 * Exposes DefaultGroovyMethods.asImmutable for a SortedSet receiver as a meta-method. Both invoke
 * and doMethodInvoke ignore objarr and forward only the cast receiver.
 */
namespace org.ralnodor.groovy.runtime
{
    using IKVM.Attributes;
    using org.ralnodor.groovy.reflection;
    using System.Runtime.CompilerServices;

    [Modifiers(Modifiers.Public), SourceFile(null)]
    public class AsImmutableSortedSet : GeneratedMetaMethod
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public AsImmutableSortedSet(string str, CachedClass cc, java.lang.Class c, java.lang.Class[] carr) : base(str, cc, c, carr)
        {
        }

        /// <summary>
        /// No coercion happens on this path, and objarr may be empty because it is never indexed.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override object invoke(object obj, object[] objarr)
        {
            return DefaultGroovyMethods.asImmutable((java.util.SortedSet) obj);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public sealed override object doMethodInvoke(object obj, object[] objarr)
        {
            // The coerced array is dropped; the call below uses only obj, cast to SortedSet.
            coerceArgumentsToClasses(objarr);
            return DefaultGroovyMethods.asImmutable((java.util.SortedSet) obj);
        }
    }
}
