/*
 * Forwards minus between two java.lang.Character values to DefaultGroovyMethods.minus as a
 * meta-method. Both the receiver and objarr[0] are cast to Character; doMethodInvoke coerces the
 * arguments beforehand, invoke does not.
 */
namespace org.ralnodor.groovy.runtime
{
    using IKVM.Attributes;
    using org.ralnodor.groovy.reflection;
    using System.Runtime.CompilerServices;

    [Modifiers(Modifiers.Public), SourceFile(null)]
    public class MinusCharacter : GeneratedMetaMethod
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public MinusCharacter(string str, CachedClass cc, java.lang.Class c, java.lang.Class[] carr) : base(str, cc, c, carr)
        {
        }

        /// <summary>
        /// Without coercion, a first argument that is a Number rather than a Character throws
        /// InvalidCastException here; the MinusCharacterNumber method takes that
        /// Character-with-Number pairing instead.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override object invoke(object obj, object[] objarr)
        {
            return DefaultGroovyMethods.minus((java.lang.Character) obj, (java.lang.Character) objarr[0]);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public sealed override object doMethodInvoke(object obj, object[] objarr)
        {
            // Reassigning objarr allows the Character cast below to see a coerced value.
            objarr = coerceArgumentsToClasses(objarr);
            return DefaultGroovyMethods.minus((java.lang.Character) obj, (java.lang.Character) objarr[0]);
        }
    }
}
