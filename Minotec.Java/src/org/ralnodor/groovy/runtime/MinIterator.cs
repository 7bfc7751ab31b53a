/*
 * Exposes DefaultGroovyMethods.min over a java.util.Iterator receiver as a meta-method. No
 * argument is used: both methods cast obj to Iterator and return whatever min yields.
 */
namespace org.ralnodor.groovy.runtime
{
    using IKVM.Attributes;
    using org.ralnodor.groovy.reflection;
    using System.Runtime.CompilerServices;

    [Modifiers(Modifiers.Public), SourceFile(null)]
    public class MinIterator : GeneratedMetaMethod
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public MinIterator(string str, CachedClass cc, java.lang.Class c, java.lang.Class[] carr) : base(str, cc, c, carr)
        {
        }

        /// <summary>
        /// objarr is ignored on this path, so its length and contents do not matter.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override object invoke(object obj, object[] objarr)
        {
            return DefaultGroovyMethods.min((java.util.Iterator) obj);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public sealed override object doMethodInvoke(object obj, object[] objarr)
        {
            // The coerced array is assigned back but not read afterwards; only the receiver is
            // forwarded.
            objarr = coerceArgumentsToClasses(objarr);
            return DefaultGroovyMethods.min((java.util.Iterator) obj);
        }
    }
}
