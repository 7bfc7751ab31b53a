/*
 * Forwards min on a java.util.Map receiver with a Closure to DefaultGroovyMethods.min as a
 * meta-method. invoke casts the raw arguments, while doMethodInvoke coerces objarr first and then
 * casts identically.
 */
namespace org.ralnodor.groovy.runtime
{
    using global::groovy.lang;
    using IKVM.Attributes;
    using org.ralnodor.groovy.reflection;
    using System.Runtime.CompilerServices;

    [Modifiers(Modifiers.Public), SourceFile(null)]
    public class MinMapWithClosure : GeneratedMetaMethod
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public MinMapWithClosure(string str, CachedClass cc, java.lang.Class c, java.lang.Class[] carr) : base(str, cc, c, carr)
        {
        }

        /// <summary>
        /// Only objarr[0] is read: an empty array throws IndexOutOfRangeException, and a null first
        /// element passes the Closure cast as null.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override object invoke(object obj, object[] objarr)
        {
            return DefaultGroovyMethods.min((java.util.Map) obj, (Closure) objarr[0]);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public sealed override object doMethodInvoke(object obj, object[] objarr)
        {
            // The Map and Closure casts below act on the coerced array produced here.
            objarr = coerceArgumentsToClasses(objarr);
            return DefaultGroovyMethods.min((java.util.Map) obj, (Closure) objarr[0]);
        }
    }
}
