/*
 * Applies DefaultGroovyMethods.mixin to a groovy.lang.MetaClass receiver with an array of
 * java.lang.Class, as a meta-method. Both entry points cast the receiver and objarr[0], call
 * mixin, and return null.
 */
namespace org.ralnodor.groovy.runtime
{
    using IKVM.Attributes;
    using org.ralnodor.groovy.reflection;
    using System.Runtime.CompilerServices;

    [Modifiers(Modifiers.Public), SourceFile(null)]
    public class MixinClassArray : GeneratedMetaMethod
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public MixinClassArray(string str, CachedClass cc, java.lang.Class c, java.lang.Class[] carr) : base(str, cc, c, carr)
        {
        }

        /// <summary>
        /// objarr[0] must itself be a Class[], not a lone Class, or the cast throws
        /// InvalidCastException; the result is null in every successful case.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override object invoke(object obj, object[] objarr)
        {
            DefaultGroovyMethods.mixin((global::groovy.lang.MetaClass) obj, (java.lang.Class[]) objarr[0]);
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public sealed override object doMethodInvoke(object obj, object[] objarr)
        {
            // The Class[] cast below reads the coerced first argument returned here.
            objarr = coerceArgumentsToClasses(objarr);
            DefaultGroovyMethods.mixin((global::groovy.lang.MetaClass) obj, (java.lang.Class[]) objarr[0]);
            return null;
        }
    }
}
