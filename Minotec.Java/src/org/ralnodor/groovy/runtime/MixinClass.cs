/*
 * Applies DefaultGroovyMethods.mixin to a groovy.lang.MetaClass receiver with one java.lang.Class
 * argument, as a meta-method. Both entry points perform the call for its effect and return null.
 */
namespace org.ralnodor.groovy.runtime
{
    using IKVM.Attributes;
    using org.ralnodor.groovy.reflection;
    using System.Runtime.CompilerServices;

    [Modifiers(Modifiers.Public), SourceFile(null)]
    public class MixinClass : GeneratedMetaMethod
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public MixinClass(string str, CachedClass cc, java.lang.Class c, java.lang.Class[] carr) : base(str, cc, c, carr)
        {
        }

        /// <summary>
        /// The receiver must be a MetaClass and objarr[0] a Class, otherwise the casts throw
        /// InvalidCastException; null is returned even when mixin succeeds.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override object invoke(object obj, object[] objarr)
        {
            DefaultGroovyMethods.mixin((global::groovy.lang.MetaClass) obj, (java.lang.Class) objarr[0]);
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public sealed override object doMethodInvoke(object obj, object[] objarr)
        {
            // Reassigning objarr makes the Class cast below act on the coerced first argument.
            objarr = coerceArgumentsToClasses(objarr);
            DefaultGroovyMethods.mixin((global::groovy.lang.MetaClass) obj, (java.lang.Class) objarr[0]);
            return null;
        }
    }
}
