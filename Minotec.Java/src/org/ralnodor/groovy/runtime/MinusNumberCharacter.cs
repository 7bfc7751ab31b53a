/*
 * Forwards minus on a java.lang.Number receiver with a java.lang.Character argument to
 * DefaultGroovyMethods.minus as a meta-method. The argument order mirrors MinusCharacterNumber,
 * and doMethodInvoke coerces objarr before the casts.
 */
namespace org.ralnodor.groovy.runtime
{
    using IKVM.Attributes;
    using org.ralnodor.groovy.reflection;
    using System.Runtime.CompilerServices;

    [Modifiers(Modifiers.Public), SourceFile(null)]
    public class MinusNumberCharacter : GeneratedMetaMethod
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public MinusNumberCharacter(string str, CachedClass cc, java.lang.Class c, java.lang.Class[] carr) : base(str, cc, c, carr)
        {
        }

        /// <summary>
        /// The receiver must be a Number and objarr[0] a Character here; a Character receiver
        /// throws InvalidCastException since Character does not extend Number.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override object invoke(object obj, object[] objarr)
        {
            return DefaultGroovyMethods.minus((java.lang.Number) obj, (java.lang.Character) objarr[0]);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public sealed override object doMethodInvoke(object obj, object[] objarr)
        {
            // Casts below operate on the coerced array returned here.
            objarr = coerceArgumentsToClasses(objarr);
            return DefaultGroovyMethods.minus((java.lang.Number) obj, (java.lang.Character) objarr[0]);
        }
    }
}
