/*
 * Forwards min on an Iterator receiver with a Closure to DefaultGroovyMethods.min as a
 * meta-method. The receiver is cast to java.util.Iterator and objarr[0] to Closure; doMethodInvoke
 * coerces objarr before casting.
 */
namespace org.ralnodor.groovy.runtime
{
    using global::groovy.lang;
    using IKVM.Attributes;
    using org.ralnodor.groovy.reflection;
    using System.Runtime.CompilerServices;

    [Modifiers(Modifiers.Public), SourceFile(null)]
    public class MinIteratorWithClosure : GeneratedMetaMethod
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public MinIteratorWithClosure(string str, CachedClass cc, java.lang.Class c, java.lang.Class[] carr) : base(str, cc, c, carr)
        {
        }

        /// <summary>
        /// The raw first argument must already be a Closure here; an empty objarr throws
        /// IndexOutOfRangeException, and extra elements are ignored.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override object invoke(object obj, object[] objarr)
        {
            return DefaultGroovyMethods.min((java.util.Iterator) obj, (Closure) objarr[0]);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public sealed override object doMethodInvoke(object obj, object[] objarr)
        {
            // Casts below operate on the coerced array, so converted values rather than the
            // originals reach min.
            objarr = coerceArgumentsToClasses(objarr);
            return DefaultGroovyMethods.min((java.util.Iterator) obj, (Closure) objarr[0]);
        }
    }
}
