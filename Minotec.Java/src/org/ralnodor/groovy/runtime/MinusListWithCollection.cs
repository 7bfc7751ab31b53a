/*
 * Forwards minus on a java.util.List receiver with a java.util.Collection argument to
 * DefaultGroovyMethods.minus as a meta-method. Only obj and objarr[0] are read, and doMethodInvoke
 * coerces objarr before casting.
 */
namespace org.ralnodor.groovy.runtime
{
    using IKVM.Attributes;
    using org.ralnodor.groovy.reflection;
    using System.Runtime.CompilerServices;

    [Modifiers(Modifiers.Public), SourceFile(null)]
    public class MinusListWithCollection : GeneratedMetaMethod
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public MinusListWithCollection(string str, CachedClass cc, java.lang.Class c, java.lang.Class[] carr) : base(str, cc, c, carr)
        {
        }

        /// <summary>
        /// The Collection cast fixes this overload at compile time; a first argument that is only
        /// an Iterable throws InvalidCastException here.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override object invoke(object obj, object[] objarr)
        {
            return DefaultGroovyMethods.minus((java.util.List) obj, (java.util.Collection) objarr[0]);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public sealed override object doMethodInvoke(object obj, object[] objarr)
        {
            // Later casts act on the coerced array returned here.
            objarr = coerceArgumentsToClasses(objarr);
            return DefaultGroovyMethods.minus((java.util.List) obj, (java.util.Collection) objarr[0]);
        }
    }
}
