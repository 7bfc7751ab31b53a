/*
 * Intersects two Collections through DefaultGroovyMethods.intersect. The receiver is cast to
 * java.util.Collection, and so is the first argument.
 */
namespace org.ralnodor.groovy.runtime {
    using IKVM.Attributes;

    [SourceFile(null)]
    [Modifiers(Modifiers.Public)]
    public class IntersectCollectionsMetaMethod : org.ralnodor.groovy.reflection.GeneratedMetaMethod {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public IntersectCollectionsMetaMethod(string str, org.ralnodor.groovy.reflection.CachedClass cc, java.lang.Class c, java.lang.Class[] carr) : base(str, cc, c, carr) { }

        /// <summary>
        /// Needs objarr[0] to be a Collection or null. A Map there throws InvalidCastException, and
        /// an empty objarr throws IndexOutOfRangeException.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override object invoke(object obj, object[] objarr) { return DefaultGroovyMethods.intersect((java.util.Collection) obj, (java.util.Collection) objarr[0]); }

        /// <summary>
        /// Reassigns objarr to its coerced form, so the second collection handed to intersect is
        /// the converted argument.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override sealed object doMethodInvoke(object obj, object[] objarr) { objarr = coerceArgumentsToClasses(objarr); return DefaultGroovyMethods.intersect((java.util.Collection) obj, (java.util.Collection) objarr[0]); }
    }
}
