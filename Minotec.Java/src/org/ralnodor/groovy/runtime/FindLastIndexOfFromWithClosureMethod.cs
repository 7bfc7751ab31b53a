/*
 * Adapts DefaultGroovyMethods.findLastIndexOf, with an int argument and a Closure, to
 * GeneratedMetaMethod. Both entry points unbox objarr[0] to int, cast objarr[1] to Closure and box
 * the helper's result into an object.
 */
namespace org.ralnodor.groovy.runtime {
    using System.Runtime.CompilerServices;
    using global::java.lang;
    using global::groovy.lang;
    
    
    [global::IKVM.Attributes.SourceFileAttribute("DefaultGroovyMethods.java")]
    [global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public)]
    public class FindLastIndexOfFromWithClosureMethod : org.ralnodor.groovy.reflection.GeneratedMetaMethod {
        
        /// <summary>
        /// Passes all four arguments to the base constructor.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public FindLastIndexOfFromWithClosureMethod(string str, org.ralnodor.groovy.reflection.CachedClass cc, global::java.lang.Class c, global::java.lang.Class[] carr) : 
                base(str, cc, c, carr) {
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override object invoke(object obj, object[] objarr) {
            // With objarr {5, closure} the call is findLastIndexOf(obj, intUnbox(5), closure). The
            // elements must be in that order, because the Closure cast on objarr[1] throws
            // InvalidCastException if a non-Closure sits there.
            return org.ralnodor.groovy.runtime.typehandling.DefaultTypeTransformation.box(org.ralnodor.groovy.runtime.DefaultGroovyMethods.findLastIndexOf(obj, org.ralnodor.groovy.runtime.typehandling.DefaultTypeTransformation.intUnbox(objarr[0]), ((global::groovy.lang.Closure)(objarr[1]))));
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public sealed override object doMethodInvoke(object obj, object[] objarr) {
            objarr = this.coerceArgumentsToClasses(objarr);
            return org.ralnodor.groovy.runtime.typehandling.DefaultTypeTransformation.box(org.ralnodor.groovy.runtime.DefaultGroovyMethods.findLastIndexOf(obj, org.ralnodor.groovy.runtime.typehandling.DefaultTypeTransformation.intUnbox(objarr[0]), ((global::groovy.lang.Closure)(objarr[1]))));
        }
    }
}
