/*
 * Performs integer division of a Number receiver by a Character argument through
 * DefaultGroovyMethods.intdiv. The result is returned as intdiv gives it, with no boxing step.
 */
namespace org.ralnodor.groovy.runtime {
    using IKVM.Attributes;

    [SourceFile(null)]
    [Modifiers(Modifiers.Public)]
    public class IntDivideNumberByCharacterMetaMethod : org.ralnodor.groovy.reflection.GeneratedMetaMethod {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public IntDivideNumberByCharacterMetaMethod(string str, org.ralnodor.groovy.reflection.CachedClass cc, java.lang.Class c, java.lang.Class[] carr) : base(str, cc, c, carr) { }

        /// <summary>
        /// objarr[0] must be a java.lang.Character or null. A java.lang.Integer divisor there
        /// throws InvalidCastException, and an empty objarr throws IndexOutOfRangeException.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override object invoke(object obj, object[] objarr) { return DefaultGroovyMethods.intdiv((java.lang.Number) obj, (java.lang.Character) objarr[0]); }

        /// <summary>
        /// Coerces every argument and reassigns objarr, so the divisor cast to Character is the
        /// converted value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override sealed object doMethodInvoke(object obj, object[] objarr) { objarr = coerceArgumentsToClasses(objarr); return DefaultGroovyMethods.intdiv((java.lang.Number) obj, (java.lang.Character) objarr[0]); }
    }
}
