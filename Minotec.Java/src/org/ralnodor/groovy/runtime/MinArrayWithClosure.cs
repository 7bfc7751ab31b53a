/*
 * Forwards a min call on an object array with a Closure to DefaultGroovyMethods.min as a
 * meta-method. The receiver is cast to object[] and the first argument to Closure; invoke skips
 * argument coercion while doMethodInvoke applies it first.
 */
namespace org.ralnodor.groovy.runtime
{
    using global::groovy.lang;
    using IKVM.Attributes;
    using org.ralnodor.groovy.reflection;
    using System.Runtime.CompilerServices;

    [Modifiers(Modifiers.Public), SourceFile(null)]
    public class MinArrayWithClosure : GeneratedMetaMethod
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public MinArrayWithClosure(string str, CachedClass cc, java.lang.Class c, java.lang.Class[] carr) : base(str, cc, c, carr)
        {
        }

        /// <summary>
        /// An empty objarr throws IndexOutOfRangeException, and elements after index 0 are ignored;
        /// a primitive array such as int[] fails the object[] cast, while string[] passes by array
        /// covariance.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override object invoke(object obj, object[] objarr)
        {
            return DefaultGroovyMethods.min((object[]) obj, (Closure) objarr[0]);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public sealed override object doMethodInvoke(object obj, object[] objarr)
        {
            // Reassigning objarr makes the Closure cast below act on the coerced value, not the
            // caller's original.
            objarr = coerceArgumentsToClasses(objarr);
            return DefaultGroovyMethods.min((object[]) obj, (Closure) objarr[0]);
        }
    }
}
