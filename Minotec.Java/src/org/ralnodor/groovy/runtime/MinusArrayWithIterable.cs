/*
 * Forwards minus on an object array receiver with a java.lang.Iterable argument to
 * DefaultGroovyMethods.minus as a meta-method. invoke passes raw values, while doMethodInvoke
 * coerces them before the same casts.
 */
namespace org.ralnodor.groovy.runtime
{
    using IKVM.Attributes;
    using org.ralnodor.groovy.reflection;
    using System.Runtime.CompilerServices;

    [Modifiers(Modifiers.Public), SourceFile(null)]
    public class MinusArrayWithIterable : GeneratedMetaMethod
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public MinusArrayWithIterable(string str, CachedClass cc, java.lang.Class c, java.lang.Class[] carr) : base(str, cc, c, carr)
        {
        }

        /// <summary>
        /// The Iterable cast fixes at compile time which minus overload is bound, so changing it
        /// could bind a different one.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override object invoke(object obj, object[] objarr)
        {
            return DefaultGroovyMethods.minus((object[]) obj, (java.lang.Iterable) objarr[0]);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public sealed override object doMethodInvoke(object obj, object[] objarr)
        {
            // Reassigning objarr means the Iterable cast sees the coerced first argument.
            objarr = coerceArgumentsToClasses(objarr);
            return DefaultGroovyMethods.minus((object[]) obj, (java.lang.Iterable) objarr[0]);
        }
    }
}
