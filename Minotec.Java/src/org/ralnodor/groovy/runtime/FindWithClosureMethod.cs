/*
 * Exposes DefaultGroovyMethods.find, with an untyped receiver and a Closure, as a
 * GeneratedMetaMethod, returning the helper's result without boxing.
 */
namespace org.ralnodor.groovy.runtime {
    using System.Runtime.CompilerServices;
    using global::java.lang;
    using global::groovy.lang;
    
    
    [global::IKVM.Attributes.SourceFileAttribute("DefaultGroovyMethods.java")]
    [global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public)]
    public class FindWithClosureMethod : org.ralnodor.groovy.reflection.GeneratedMetaMethod {
        
        /// <summary>
        /// Passes the arguments unchanged to the base.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public FindWithClosureMethod(string str, org.ralnodor.groovy.reflection.CachedClass cc, global::java.lang.Class c, global::java.lang.Class[] carr) : 
                base(str, cc, c, carr) {
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override object invoke(object obj, object[] objarr) {
            // Because the receiver is passed as object, this binds the object overload of find
            // even when the receiver is an array, Collection or Map at run time.
            return org.ralnodor.groovy.runtime.DefaultGroovyMethods.find(obj, ((global::groovy.lang.Closure)(objarr[0])));
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public sealed override object doMethodInvoke(object obj, object[] objarr) {
            objarr = this.coerceArgumentsToClasses(objarr);
            return org.ralnodor.groovy.runtime.DefaultGroovyMethods.find(obj, ((global::groovy.lang.Closure)(objarr[0])));
        }
    }
}
