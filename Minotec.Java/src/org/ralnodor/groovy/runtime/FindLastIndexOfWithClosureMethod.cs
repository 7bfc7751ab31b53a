/*
 * Wraps DefaultGroovyMethods.findLastIndexOf, with an untyped receiver and one Closure, as a
 * GeneratedMetaMethod. The helper's result is boxed so both entry points can return it as an
 * object.
 */
namespace org.ralnodor.groovy.runtime {
    using System.Runtime.CompilerServices;
    using global::java.lang;
    using global::groovy.lang;
    
    
    [global::IKVM.Attributes.SourceFileAttribute("DefaultGroovyMethods.java")]
    [global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public)]
    public class FindLastIndexOfWithClosureMethod : org.ralnodor.groovy.reflection.GeneratedMetaMethod {
        
        /// <summary>
        /// Arguments are forwarded to the base unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public FindLastIndexOfWithClosureMethod(string str, org.ralnodor.groovy.reflection.CachedClass cc, global::java.lang.Class c, global::java.lang.Class[] carr) : 
                base(str, cc, c, carr) {
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override object invoke(object obj, object[] objarr) {
            // The receiver goes in uncast, so the object overload of findLastIndexOf is bound here
            // for every receiver. The closure is cast from objarr[0].
            return org.ralnodor.groovy.runtime.typehandling.DefaultTypeTransformation.box(org.ralnodor.groovy.runtime.DefaultGroovyMethods.findLastIndexOf(obj, ((global::groovy.lang.Closure)(objarr[0]))));
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public sealed override object doMethodInvoke(object obj, object[] objarr) {
            // Coercion of objarr happens before the closure is read from it.
            objarr = this.coerceArgumentsToClasses(objarr);
            return org.ralnodor.groovy.runtime.typehandling.DefaultTypeTransformation.box(org.ralnodor.groovy.runtime.DefaultGroovyMethods.findLastIndexOf(obj, ((global::groovy.lang.Closure)(objarr[0]))));
        }
    }
}
