/*
 * Exposes DefaultGroovyMethods.find, with a java.util.Collection receiver and a Closure, through
 * GeneratedMetaMethod. doMethodInvoke coerces the argument array first and invoke does not; both
 * return the helper's result unchanged.
 */
namespace org.ralnodor.groovy.runtime {
    using System.Runtime.CompilerServices;
    using global::java.lang;
    using global::groovy.lang;
    
    
    [global::IKVM.Attributes.SourceFileAttribute("DefaultGroovyMethods.java")]
    [global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public)]
    public class FindCollectionWithClosureMethod : org.ralnodor.groovy.reflection.GeneratedMetaMethod {
        
        /// <summary>
        /// Only base construction happens here.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public FindCollectionWithClosureMethod(string str, org.ralnodor.groovy.reflection.CachedClass cc, global::java.lang.Class c, global::java.lang.Class[] carr) : 
                base(str, cc, c, carr) {
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override object invoke(object obj, object[] objarr) {
            // Because invoke performs no coercion, an element at objarr[0] that is not a Closure
            // throws InvalidCastException here.
            return org.ralnodor.groovy.runtime.DefaultGroovyMethods.find(((global::java.util.Collection)(obj)), ((global::groovy.lang.Closure)(objarr[0])));
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public sealed override object doMethodInvoke(object obj, object[] objarr) {
            // objarr is reassigned to the coerced array, and the closure is then read from index 0
            // of that new array.
            objarr = this.coerceArgumentsToClasses(objarr);
            return org.ralnodor.groovy.runtime.DefaultGroovyMethods.find(((global::java.util.Collection)(obj)), ((global::groovy.lang.Closure)(objarr[0])));
        }
    }
}
