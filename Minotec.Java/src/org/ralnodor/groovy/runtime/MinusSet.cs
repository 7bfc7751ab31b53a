/*
 * Forwards minus on a java.util.Set receiver with a java.lang.Iterable argument to
 * DefaultGroovyMethods.minus as a meta-method. invoke casts raw values, while doMethodInvoke
 * coerces them before the same casts.
 */
namespace org.ralnodor.groovy.runtime
{
    using IKVM.Attributes;
    using org.ralnodor.groovy.reflection;
    using System.Runtime.CompilerServices;

    [Modifiers(Modifiers.Public), SourceFile(null)]
    public class MinusSet : GeneratedMetaMethod
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public MinusSet(string str, CachedClass cc, java.lang.Class c, java.lang.Class[] carr) : base(str, cc, c, carr)
        {
        }

        /// <summary>
        /// The Iterable cast binds that minus overload at compile time; an empty objarr throws
        /// IndexOutOfRangeException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override object invoke(object obj, object[] objarr)
        {
            return DefaultGroovyMethods.minus((java.util.Set) obj, (java.lang.Iterable) objarr[0]);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public sealed override object doMethodInvoke(object obj, object[] objarr)
        {
            // Reassigning objarr lets the Iterable cast see the coerced first argument.
            objarr = coerceArgumentsToClasses(objarr);
            return DefaultGroovyMethods.minus((java.util.Set) obj, (java.lang.Iterable) objarr[0]);
        }
    }
}
