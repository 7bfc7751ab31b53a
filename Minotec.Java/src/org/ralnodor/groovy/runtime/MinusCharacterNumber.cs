/*
 * Forwards minus on a java.lang.Character receiver with a java.lang.Number argument to
 * DefaultGroovyMethods.minus as a meta-method. Both entry points cast the same two values, and
 * doMethodInvoke coerces the arguments first.
 */
namespace org.ralnodor.groovy.runtime
{
    using IKVM.Attributes;
    using org.ralnodor.groovy.reflection;
    using System.Runtime.CompilerServices;

    [Modifiers(Modifiers.Public), SourceFile(null)]
    public class MinusCharacterNumber : GeneratedMetaMethod
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public MinusCharacterNumber(string str, CachedClass cc, java.lang.Class c, java.lang.Class[] carr) : base(str, cc, c, carr)
        {
        }

        /// <summary>
        /// The Character and Number casts pick that minus overload at compile time; mismatched
        /// types throw InvalidCastException before the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override object invoke(object obj, object[] objarr)
        {
            return DefaultGroovyMethods.minus((java.lang.Character) obj, (java.lang.Number) objarr[0]);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public sealed override object doMethodInvoke(object obj, object[] objarr)
        {
            // The Number cast below reads the coerced first argument, not the caller's original.
            objarr = coerceArgumentsToClasses(objarr);
            return DefaultGroovyMethods.minus((java.lang.Character) obj, (java.lang.Number) objarr[0]);
        }
    }
}
