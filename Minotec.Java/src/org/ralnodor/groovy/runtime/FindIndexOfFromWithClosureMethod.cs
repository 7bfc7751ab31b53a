/*
 * Adapts DefaultGroovyMethods.findIndexOf, with an int argument and a Closure, to
 * GeneratedMetaMethod. It unboxes the first array element to int, casts the second to Closure and
 * boxes the helper's result.
 */
namespace org.ralnodor.groovy.runtime {
    using System.Runtime.CompilerServices;
    using global::java.lang;
    using global::groovy.lang;
    
    
    [global::IKVM.Attributes.SourceFileAttribute("DefaultGroovyMethods.java")]
    [global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public)]
    public class FindIndexOfFromWithClosureMethod : org.ralnodor.groovy.reflection.GeneratedMetaMethod {
        
        /// <summary>
        /// The arguments go to the base unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public FindIndexOfFromWithClosureMethod(string str, org.ralnodor.groovy.reflection.CachedClass cc, global::java.lang.Class c, global::java.lang.Class[] carr) : 
                base(str, cc, c, carr) {
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override object invoke(object obj, object[] objarr) {
            // Argument order matters: the int is read from objarr[0] and the closure from
            // objarr[1]. For objarr {2, closure} the call becomes findIndexOf(obj, intUnbox(2),
            // closure), and a one-element array throws IndexOutOfRangeException.
            return org.ralnodor.groovy.runtime.typehandling.DefaultTypeTransformation.box(org.ralnodor.groovy.runtime.DefaultGroovyMethods.findIndexOf(obj, org.ralnodor.groovy.runtime.typehandling.DefaultTypeTransformation.intUnbox(objarr[0]), ((global::groovy.lang.Closure)(objarr[1]))));
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public sealed override object doMethodInvoke(object obj, object[] objarr) {
            objarr = this.coerceArgumentsToClasses(objarr);
            return org.ralnodor.groovy.runtime.typehandling.DefaultTypeTransformation.box(org.ralnodor.groovy.runtime.DefaultGroovyMethods.findIndexOf(obj, org.ralnodor.groovy.runtime.typehandling.DefaultTypeTransformation.intUnbox(objarr[0]), ((global::groovy.lang.Closure)(objarr[1]))));
        }
    }
}
