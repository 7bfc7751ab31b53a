/*
 * Tests a candidate against a Collection receiver through DefaultGroovyMethods.isCase and boxes
 * the bool outcome. The receiver is cast to java.util.Collection, and the candidate is the first
 * argument.
 */
namespace org.ralnodor.groovy.runtime {
    using IKVM.Attributes;
    using org.ralnodor.groovy.runtime.typehandling;

    [SourceFile(null)]
    [Modifiers(Modifiers.Public)]
    public class CollectionIsCaseMetaMethod : org.ralnodor.groovy.reflection.GeneratedMetaMethod {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public CollectionIsCaseMetaMethod(string str, org.ralnodor.groovy.reflection.CachedClass cc, java.lang.Class c, java.lang.Class[] carr) : base(str, cc, c, carr) { }

        /// <summary>
        /// Passes the candidate uncoerced and untyped, so objarr needs at least one element; with
        /// zero elements the index throws IndexOutOfRangeException.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override object invoke(object obj, object[] objarr) { return DefaultTypeTransformation.box(DefaultGroovyMethods.isCase((java.util.Collection) obj, objarr[0])); }

        /// <summary>
        /// Stores the coerced array back into objarr before the call, so the converted candidate is
        /// the one tested.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override sealed object doMethodInvoke(object obj, object[] objarr) { objarr = coerceArgumentsToClasses(objarr); return DefaultTypeTransformation.box(DefaultGroovyMethods.isCase((java.util.Collection) obj, objarr[0])); }
    }
}
