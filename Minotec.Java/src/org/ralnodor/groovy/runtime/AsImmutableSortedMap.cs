/*
 * Exposes DefaultGroovyMethods.asImmutable for a SortedMap receiver as a meta-method. Both entry
 * points cast the receiver and read no argument, so the result depends only on obj.
 */
namespace org.ralnodor.groovy.runtime
{
    using IKVM.Attributes;
    using org.ralnodor.groovy.reflection;
    using System.Runtime.CompilerServices;

    [Modifiers(Modifiers.Public), SourceFile(null)]
    public class AsImmutableSortedMap : GeneratedMetaMethod
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public AsImmutableSortedMap(string str, CachedClass cc, java.lang.Class c, java.lang.Class[] carr) : base(str, cc, c, carr)
        {
        }

        /// <summary>
        /// A receiver that is not a SortedMap throws InvalidCastException here, while a null
        /// receiver passes the cast as null.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override object invoke(object obj, object[] objarr)
        {
            return DefaultGroovyMethods.asImmutable((java.util.SortedMap) obj);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public sealed override object doMethodInvoke(object obj, object[] objarr)
        {
            // The returned array is not kept, and objarr is not read afterwards; only the receiver
            // reaches asImmutable.
            coerceArgumentsToClasses(objarr);
            return DefaultGroovyMethods.asImmutable((java.util.SortedMap) obj);
        }
    }
}
