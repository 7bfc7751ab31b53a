/*
 * Forwards minus on an object array receiver with an arbitrary first argument to
 * DefaultGroovyMethods.minus as a meta-method. Only the receiver is cast; objarr[0] is passed
 * through as object.
 */
namespace org.ralnodor.groovy.runtime
{
    using IKVM.Attributes;
    using org.ralnodor.groovy.reflection;
    using System.Runtime.CompilerServices;

    [Modifiers(Modifiers.Public), SourceFile(null)]
    public class MinusArrayWithObject : GeneratedMetaMethod
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public MinusArrayWithObject(string str, CachedClass cc, java.lang.Class c, java.lang.Class[] carr) : base(str, cc, c, carr)
        {
        }

        /// <summary>
        /// Any value, including null, passes through as objarr[0] without a cast; only an empty
        /// objarr throws IndexOutOfRangeException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override object invoke(object obj, object[] objarr)
        {
            return DefaultGroovyMethods.minus((object[]) obj, objarr[0]);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public sealed override object doMethodInvoke(object obj, object[] objarr)
        {
            // The coerced first argument replaces the original before it is forwarded uncast.
            objarr = coerceArgumentsToClasses(objarr);
            return DefaultGroovyMethods.minus((object[]) obj, objarr[0]);
        }
    }
}
