/*
 * Forwards min on an Iterable receiver with a Closure to DefaultGroovyMethods.min as a
 * meta-method. invoke casts the raw first argument, while doMethodInvoke first replaces objarr
 * with its coerced form and then performs the same casts.
 */
namespace org.ralnodor.groovy.runtime
{
    using global::groovy.lang;
    using IKVM.Attributes;
    using org.ralnodor.groovy.reflection;
    using System.Runtime.CompilerServices;

    [Modifiers(Modifiers.Public), SourceFile(null)]
    public class MinIterableWithClosure : GeneratedMetaMethod
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public MinIterableWithClosure(string str, CachedClass cc, java.lang.Class c, java.lang.Class[] carr) : base(str, cc, c, carr)
        {
        }

        /// <summary>
        /// The Iterable and Closure casts fix at compile time which min overload is called; an
        /// empty objarr throws IndexOutOfRangeException before the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override object invoke(object obj, object[] objarr)
        {
            return DefaultGroovyMethods.min((java.lang.Iterable) obj, (Closure) objarr[0]);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public sealed override object doMethodInvoke(object obj, object[] objarr)
        {
            // Because objarr is reassigned, the Closure cast below sees the coerced first
            // argument.
            objarr = coerceArgumentsToClasses(objarr);
            return DefaultGroovyMethods.min((java.lang.Iterable) obj, (Closure) objarr[0]);
        }
    }
}
