/*
 * Hands a Collection receiver to DefaultGroovyMethods.asImmutable and returns whatever that
 * produces. Arguments play no part in the result.
 */
namespace org.ralnodor.groovy.runtime {
    using IKVM.Attributes;

    [SourceFile(null)]
    [Modifiers(Modifiers.Public)]
    public class CollectionAsImmutableMetaMethod : org.ralnodor.groovy.reflection.GeneratedMetaMethod {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public CollectionAsImmutableMetaMethod(string str, org.ralnodor.groovy.reflection.CachedClass cc, java.lang.Class c, java.lang.Class[] carr) : base(str, cc, c, carr) { }

        /// <summary>
        /// Casts the receiver to java.util.Collection. Any other type throws InvalidCastException,
        /// and a null receiver passes the cast and goes on to asImmutable.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override object invoke(object obj, object[] objarr) { return DefaultGroovyMethods.asImmutable((java.util.Collection) obj); }

        /// <summary>
        /// Coerces the arguments first, then makes the same call as invoke from the receiver alone.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override sealed object doMethodInvoke(object obj, object[] objarr) { coerceArgumentsToClasses(objarr); return DefaultGroovyMethods.asImmutable((java.util.Collection) obj); }
    }
}
