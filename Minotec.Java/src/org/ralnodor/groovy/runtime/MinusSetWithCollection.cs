/*
 * Forwards minus on a java.util.Set receiver with a java.util.Collection argument to
 * DefaultGroovyMethods.minus as a meta-method. Both paths cast the same two values; only
 * doMethodInvoke coerces objarr first.
 */
namespace org.ralnodor.groovy.runtime
{
    using IKVM.Attributes;
    using org.ralnodor.groovy.reflection;
    using System.Runtime.CompilerServices;

    [Modifiers(Modifiers.Public), SourceFile(null)]
    public class MinusSetWithCollection : GeneratedMetaMethod
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public MinusSetWithCollection(string str, CachedClass cc, java.lang.Class c, java.lang.Class[] carr) : base(str, cc, c, carr)
        {
        }

        /// <summary>
        /// The Collection cast fixes this overload at compile time; a first argument that is only
        /// an Iterable throws InvalidCastException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override object invoke(object obj, object[] objarr)
        {
            return DefaultGroovyMethods.minus((java.util.Set) obj, (java.util.Collection) objarr[0]);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public sealed override object doMethodInvoke(object obj, object[] objarr)
        {
            // The following cast reads the coerced array rather than the caller's.
            objarr = coerceArgumentsToClasses(objarr);
            return DefaultGroovyMethods.minus((java.util.Set) obj, (java.util.Collection) objarr[0]);
        }
    }
}
