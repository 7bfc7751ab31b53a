/*
 * Exposes DefaultGroovyMethods.min over a java.lang.Iterable receiver as a meta-method. It takes
 * no arguments: both entry points cast obj to Iterable and forward it alone.
 */
namespace org.ralnodor.groovy.runtime
{
    using IKVM.Attributes;
    using org.ralnodor.groovy.reflection;
    using System.Runtime.CompilerServices;

    [Modifiers(Modifiers.Public), SourceFile(null)]
    public class MinIterable : GeneratedMetaMethod
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public MinIterable(string str, CachedClass cc, java.lang.Class c, java.lang.Class[] carr) : base(str, cc, c, carr)
        {
        }

        /// <summary>
        /// objarr is never indexed here, so an empty or null array does not affect the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override object invoke(object obj, object[] objarr)
        {
            return DefaultGroovyMethods.min((java.lang.Iterable) obj);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public sealed override object doMethodInvoke(object obj, object[] objarr)
        {
            // The coerced array is stored, but nothing below reads it; only the receiver is passed
            // on.
            objarr = coerceArgumentsToClasses(objarr);
            return DefaultGroovyMethods.min((java.lang.Iterable) obj);
        }
    }
}
