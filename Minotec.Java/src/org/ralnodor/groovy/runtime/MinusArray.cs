/*
 * Forwards minus with an object array on both sides to DefaultGroovyMethods.minus as a
 * meta-method. The receiver and objarr[0] are each cast to object[]; doMethodInvoke coerces objarr
 * before the casts.
 */
namespace org.ralnodor.groovy.runtime
{
    using IKVM.Attributes;
    using org.ralnodor.groovy.reflection;
    using System.Runtime.CompilerServices;

    [Modifiers(Modifiers.Public), SourceFile(null)]
    public class MinusArray : GeneratedMetaMethod
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public MinusArray(string str, CachedClass cc, java.lang.Class c, java.lang.Class[] carr) : base(str, cc, c, carr)
        {
        }

        /// <summary>
        /// Both casts demand reference-type arrays, so int[] fails with InvalidCastException while
        /// string[] passes by array covariance.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override object invoke(object obj, object[] objarr)
        {
            return DefaultGroovyMethods.minus((object[]) obj, (object[]) objarr[0]);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public sealed override object doMethodInvoke(object obj, object[] objarr)
        {
            // Later casts read the coerced array returned here rather than the caller's array.
            objarr = coerceArgumentsToClasses(objarr);
            return DefaultGroovyMethods.minus((object[]) obj, (object[]) objarr[0]);
        }
    }
}
