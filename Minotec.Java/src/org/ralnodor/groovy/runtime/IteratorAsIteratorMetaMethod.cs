/*
 * Returns an iterator for a java.util.Iterator receiver through DefaultGroovyMethods.iterator.
 * Arguments play no part in the result.
 */
namespace org.ralnodor.groovy.runtime {
    using IKVM.Attributes;

    [SourceFile(null)]
    [Modifiers(Modifiers.Public)]
    public class IteratorAsIteratorMetaMethod : org.ralnodor.groovy.reflection.GeneratedMetaMethod {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public IteratorAsIteratorMetaMethod(string str, org.ralnodor.groovy.reflection.CachedClass cc, java.lang.Class c, java.lang.Class[] carr) : base(str, cc, c, carr) { }

        /// <summary>
        /// Casts the receiver to Iterator and never reads objarr. A receiver of another type throws
        /// InvalidCastException at the cast.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override object invoke(object obj, object[] objarr) { return DefaultGroovyMethods.iterator((java.util.Iterator) obj); }

        /// <summary>
        /// Coerces the arguments first, then returns what invoke would, computed from the receiver
        /// alone.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override sealed object doMethodInvoke(object obj, object[] objarr) { coerceArgumentsToClasses(objarr); return DefaultGroovyMethods.iterator((java.util.Iterator) obj); }
    }
}
