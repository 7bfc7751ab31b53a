/*
 * Wraps DefaultGroovyMethods.findAll, taking an untyped receiver and a Closure, as a
 * GeneratedMetaMethod. Both entry points return the helper's result without boxing.
 */
namespace org.ralnodor.groovy.runtime {
    using System.Runtime.CompilerServices;
    using global::java.lang;
    using global::groovy.lang;
    
    
    [global::IKVM.Attributes.SourceFileAttribute("DefaultGroovyMethods.java")]
    [global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public)]
    public class FindAllWithClosureMethod : org.ralnodor.groovy.reflection.GeneratedMetaMethod {
        
        /// <summary>
        /// Forwards the arguments unchanged to the base.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public FindAllWithClosureMethod(string str, org.ralnodor.groovy.reflection.CachedClass cc, global::java.lang.Class c, global::java.lang.Class[] carr) : 
                base(str, cc, c, carr) {
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override object invoke(object obj, object[] objarr) {
            // The receiver is passed as object, so the object overload is bound here whatever its
            // run-time type. Only objarr[0] is cast, to Closure.
            return org.ralnodor.groovy.runtime.DefaultGroovyMethods.findAll(obj, ((global::groovy.lang.Closure)(objarr[0])));
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public sealed override object doMethodInvoke(object obj, object[] objarr) {
            objarr = this.coerceArgumentsToClasses(objarr);
            return org.ralnodor.groovy.runtime.DefaultGroovyMethods.findAll(obj, ((global::groovy.lang.Closure)(objarr[0])));
        }
    }
}
