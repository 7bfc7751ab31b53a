/*
 * Exposes DefaultGroovyMethods.find for a java.util.Map receiver and a Closure as a
 * GeneratedMetaMethod, returning the helper's result without boxing.
 */
namespace org.ralnodor.groovy.runtime {
    using System.Runtime.CompilerServices;
    using global::java.lang;
    using global::groovy.lang;
    
    
    [global::IKVM.Attributes.SourceFileAttribute("DefaultGroovyMethods.java")]
    [global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public)]
    public class FindMapWithClosureMethod : org.ralnodor.groovy.reflection.GeneratedMetaMethod {
        
        /// <summary>
        /// Forwards every argument to the base and declares no fields.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public FindMapWithClosureMethod(string str, org.ralnodor.groovy.reflection.CachedClass cc, global::java.lang.Class c, global::java.lang.Class[] carr) : 
                base(str, cc, c, carr) {
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override object invoke(object obj, object[] objarr) {
            // The Map cast fixes the overload at compile time. The Map version of find runs even
            // if the receiver also implements java.util.Collection.
            return org.ralnodor.groovy.runtime.DefaultGroovyMethods.find(((global::java.util.Map)(obj)), ((global::groovy.lang.Closure)(objarr[0])));
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public sealed override object doMethodInvoke(object obj, object[] objarr) {
            // Makes the same call as invoke, on the array returned by coercion.
            objarr = this.coerceArgumentsToClasses(objarr);
            return org.ralnodor.groovy.runtime.DefaultGroovyMethods.find(((global::java.util.Map)(obj)), ((global::groovy.lang.Closure)(objarr[0])));
        }
    }
}
