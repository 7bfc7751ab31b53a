/*
 * Exposes an iterator over an object array as a meta method. Both entry points cast the receiver
 * to object[] and hand it to DefaultGroovyMethods.iterator.
 */
namespace org.ralnodor.groovy.runtime {
    using IKVM.Attributes;

    [SourceFile(null)]
    [Modifiers(Modifiers.Public)]
    public class ArrayIteratorMetaMethod : org.ralnodor.groovy.reflection.GeneratedMetaMethod {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public ArrayIteratorMetaMethod(string str, org.ralnodor.groovy.reflection.CachedClass cc, java.lang.Class c, java.lang.Class[] carr) : base(str, cc, c, carr) { }

        /// <summary>
        /// This is the direct path, with no argument coercion. objarr is ignored, and a receiver
        /// that is not an object[] throws InvalidCastException at the cast.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override object invoke(object obj, object[] objarr) { return DefaultGroovyMethods.iterator((object[]) obj); }

        /// <summary>
        /// Runs the inherited coerceArgumentsToClasses step first, then returns the same iterator
        /// as invoke. No argument reaches the call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override sealed object doMethodInvoke(object obj, object[] objarr) { coerceArgumentsToClasses(objarr); return DefaultGroovyMethods.iterator((object[]) obj); }
    }
}
