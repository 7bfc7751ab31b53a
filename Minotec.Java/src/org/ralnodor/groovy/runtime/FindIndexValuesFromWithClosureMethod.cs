/*
 * Exposes DefaultGroovyMethods.findIndexValues, with a java.lang.Number argument and a Closure, as
 * a GeneratedMetaMethod. The helper's result is returned without boxing.
 */
namespace org.ralnodor.groovy.runtime {
    using System.Runtime.CompilerServices;
    using global::java.lang;
    using global::groovy.lang;
    
    
    [global::IKVM.Attributes.SourceFileAttribute("DefaultGroovyMethods.java")]
    [global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public)]
    public class FindIndexValuesFromWithClosureMethod : org.ralnodor.groovy.reflection.GeneratedMetaMethod {
        
        /// <summary>
        /// The base receives every argument unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public FindIndexValuesFromWithClosureMethod(string str, org.ralnodor.groovy.reflection.CachedClass cc, global::java.lang.Class c, global::java.lang.Class[] carr) : 
                base(str, cc, c, carr) {
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override object invoke(object obj, object[] objarr) {
            // objarr[0] is cast to java.lang.Number instead of being unboxed to int, so a
            // java.lang.Integer or java.lang.Long passes as is. The closure is read from
            // objarr[1].
            return org.ralnodor.groovy.runtime.DefaultGroovyMethods.findIndexValues(obj, ((global::java.lang.Number)(objarr[0])), ((global::groovy.lang.Closure)(objarr[1])));
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public sealed override object doMethodInvoke(object obj, object[] objarr) {
            // The Number cast applies to the coerced array, not the one the caller passed.
            objarr = this.coerceArgumentsToClasses(objarr);
            return org.ralnodor.groovy.runtime.DefaultGroovyMethods.findIndexValues(obj, ((global::java.lang.Number)(objarr[0])), ((global::groovy.lang.Closure)(objarr[1])));
        }
    }
}
