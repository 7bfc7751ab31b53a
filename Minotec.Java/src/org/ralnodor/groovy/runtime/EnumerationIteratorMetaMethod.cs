/*
 * Wraps a java.util.Enumeration receiver into an iterator through DefaultGroovyMethods.iterator.
 * Arguments play no part in the result.
 */
namespace org.ralnodor.groovy.runtime {
    using IKVM.Attributes;

    [SourceFile(null)]
    [Modifiers(Modifiers.Public)]
    public class EnumerationIteratorMetaMethod : org.ralnodor.groovy.reflection.GeneratedMetaMethod {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public EnumerationIteratorMetaMethod(string str, org.ralnodor.groovy.reflection.CachedClass cc, java.lang.Class c, java.lang.Class[] carr) : base(str, cc, c, carr) { }

        /// <summary>
        /// Casts the receiver straight to Enumeration and ignores objarr. Any other receiver type
        /// throws InvalidCastException.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override object invoke(object obj, object[] objarr) { return DefaultGroovyMethods.iterator((java.util.Enumeration) obj); }

        /// <summary>
        /// Coerces the arguments first, then returns the same iterator as invoke built from the
        /// receiver alone.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override sealed object doMethodInvoke(object obj, object[] objarr) { coerceArgumentsToClasses(objarr); return DefaultGroovyMethods.iterator((java.util.Enumeration) obj); }
    }
}
