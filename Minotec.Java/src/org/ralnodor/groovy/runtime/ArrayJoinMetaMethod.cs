/*
 * Joins an object array into a string through DefaultGroovyMethods.join. The receiver is taken as
 * object[] and the separator as the first argument.
 */
namespace org.ralnodor.groovy.runtime {
    using IKVM.Attributes;

    [SourceFile(null)]
    [Modifiers(Modifiers.Public)]
    public class ArrayJoinMetaMethod : org.ralnodor.groovy.reflection.GeneratedMetaMethod {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public ArrayJoinMetaMethod(string str, org.ralnodor.groovy.reflection.CachedClass cc, java.lang.Class c, java.lang.Class[] carr) : base(str, cc, c, carr) { }

        /// <summary>
        /// objarr must hold at least one element, a string or null. An empty array throws
        /// IndexOutOfRangeException, and an Integer in slot 0 throws InvalidCastException.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override object invoke(object obj, object[] objarr) { return DefaultGroovyMethods.join((object[]) obj, (string) objarr[0]); }

        /// <summary>
        /// Replaces objarr with the coerced array, so the separator read at index 0 is the
        /// converted value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override sealed object doMethodInvoke(object obj, object[] objarr) { objarr = coerceArgumentsToClasses(objarr); return DefaultGroovyMethods.join((object[]) obj, (string) objarr[0]); }
    }
}
