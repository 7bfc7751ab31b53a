/*
 * Forwards minus between two java.util.Map values to DefaultGroovyMethods.minus as a meta-method.
 * The receiver and first argument are both cast to Map, and doMethodInvoke coerces objarr
 * beforehand.
 */
namespace org.ralnodor.groovy.runtime
{
    using IKVM.Attributes;
    using org.ralnodor.groovy.reflection;
    using System.Runtime.CompilerServices;

    [Modifiers(Modifiers.Public), SourceFile(null)]
    public class MinusMap : GeneratedMetaMethod
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public MinusMap(string str, CachedClass cc, java.lang.Class c, java.lang.Class[] carr) : base(str, cc, c, carr)
        {
        }

        /// <summary>
        /// A first argument that is not a Map throws InvalidCastException, and a null one passes as
        /// null; later elements are ignored.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override object invoke(object obj, object[] objarr)
        {
            return DefaultGroovyMethods.minus((java.util.Map) obj, (java.util.Map) objarr[0]);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public sealed override object doMethodInvoke(object obj, object[] objarr)
        {
            // Reassigning objarr makes the Map cast below see the coerced value.
            objarr = coerceArgumentsToClasses(objarr);
            return DefaultGroovyMethods.minus((java.util.Map) obj, (java.util.Map) objarr[0]);
        }
    }
}
