/*
 * Tests one Number against another through DefaultGroovyMethods.isCase and boxes the bool result.
 * Like IntDivideNumbersMetaMethod, it converts only the single argument and limits its validity
 * check to that parameter.
 */
namespace org.ralnodor.groovy.runtime {
    using IKVM.Attributes;
    using org.ralnodor.groovy.runtime.typehandling;

    [SourceFile(null)]
    [Modifiers(Modifiers.Public)]
    public class NumberIsCaseMetaMethod : org.ralnodor.groovy.reflection.GeneratedMetaMethod {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public NumberIsCaseMetaMethod(string str, org.ralnodor.groovy.reflection.CachedClass cc, java.lang.Class c, java.lang.Class[] carr) : base(str, cc, c, carr) { }

        /// <summary>
        /// Casts both the receiver and objarr[0] straight to java.lang.Number with no conversion,
        /// so a String candidate throws InvalidCastException.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override object invoke(object obj, object[] objarr) { return DefaultTypeTransformation.box(DefaultGroovyMethods.isCase((java.lang.Number) obj, (java.lang.Number) objarr[0])); }

        /// <summary>
        /// Converts only objarr[0], using the first parameter type's coerceArgument, then casts it
        /// to Number. No other element of objarr is read.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override sealed object doMethodInvoke(object obj, object[] objarr) { return DefaultTypeTransformation.box(DefaultGroovyMethods.isCase((java.lang.Number) obj, (java.lang.Number) getParameterTypes()[0].coerceArgument(objarr[0]))); }

        /// <summary>
        /// A null carr always yields true. A non-null carr yields the answer of parameter type 0's
        /// isAssignableFrom on carr[0], so it must hold at least one class, or the index throws
        /// IndexOutOfRangeException.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override bool isValidMethod(java.lang.Class[] carr) { return (carr != null && !getParameterTypes()[0].isAssignableFrom(carr[0]) ? false : true); }
    }
}
