/*
 * Makes DefaultGroovyMethods.findIndexValues, with an untyped receiver and a single Closure,
 * callable through GeneratedMetaMethod. Both entry points return the helper's result unchanged.
 */
namespace org.ralnodor.groovy.runtime {
    using System.Runtime.CompilerServices;
    using global::java.lang;
    using global::groovy.lang;
    
    
    [global::IKVM.Attributes.SourceFileAttribute("DefaultGroovyMethods.java")]
    [global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public)]
    public class FindIndexValuesWithClosureMethod : org.ralnodor.groovy.reflection.GeneratedMetaMethod {
        
        /// <summary>
        /// Forwards the arguments to the base unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public FindIndexValuesWithClosureMethod(string str, org.ralnodor.groovy.reflection.CachedClass cc, global::java.lang.Class c, global::java.lang.Class[] carr) : 
                base(str, cc, c, carr) {
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override object invoke(object obj, object[] objarr) {
            // Only the closure is taken from objarr, at index 0; this overload passes no Number
            // argument.
            return org.ralnodor.groovy.runtime.DefaultGroovyMethods.findIndexValues(obj, ((global::groovy.lang.Closure)(objarr[0])));
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public sealed override object doMethodInvoke(object obj, object[] objarr) {
            // The array is replaced by its coerced form before index 0 is read.
            objarr = this.coerceArgumentsToClasses(objarr);
            return org.ralnodor.groovy.runtime.DefaultGroovyMethods.findIndexValues(obj, ((global::groovy.lang.Closure)(objarr[0])));
        }
    }
}
