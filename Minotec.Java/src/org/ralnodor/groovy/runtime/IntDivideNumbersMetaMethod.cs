/*
 * Performs integer division between two Numbers through DefaultGroovyMethods.intdiv. Its coercing
 * path converts only the single divisor, and its validity check looks only at that one parameter.
 */
namespace org.ralnodor.groovy.runtime {
    using IKVM.Attributes;

    [SourceFile(null)]
    [Modifiers(Modifiers.Public)]
    public class IntDivideNumbersMetaMethod : org.ralnodor.groovy.reflection.GeneratedMetaMethod {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public IntDivideNumbersMetaMethod(string str, org.ralnodor.groovy.reflection.CachedClass cc, java.lang.Class c, java.lang.Class[] carr) : base(str, cc, c, carr) { }

        /// <summary>
        /// Casts the receiver and objarr[0] straight to java.lang.Number with no conversion, so a
        /// non-Number divisor throws InvalidCastException.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override object invoke(object obj, object[] objarr) { return DefaultGroovyMethods.intdiv((java.lang.Number) obj, (java.lang.Number) objarr[0]); }

        /// <summary>
        /// Converts just objarr[0] with the first parameter type's coerceArgument before the Number
        /// cast. Any further elements of objarr are left untouched.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override sealed object doMethodInvoke(object obj, object[] objarr) { return DefaultGroovyMethods.intdiv((java.lang.Number) obj, (java.lang.Number) getParameterTypes()[0].coerceArgument(objarr[0])); }

        /// <summary>
        /// A null carr makes the condition false, so the ternary yields true. A non-null carr
        /// yields true only when parameter type 0 accepts carr[0], and false otherwise. A non-null
        /// carr must hold at least one class, or the index throws.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override bool isValidMethod(java.lang.Class[] carr) { return (carr != null && !getParameterTypes()[0].isAssignableFrom(carr[0]) ? false : true); }
    }
}
