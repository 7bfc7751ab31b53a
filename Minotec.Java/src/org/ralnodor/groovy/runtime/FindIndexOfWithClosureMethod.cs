/*
 * Wraps DefaultGroovyMethods.findIndexOf, taking an untyped receiver and a Closure, as a
 * GeneratedMetaMethod. The helper's result passes through DefaultTypeTransformation.box before
 * being returned as an object.
 */
namespace org.ralnodor.groovy.runtime {
    using System.Runtime.CompilerServices;
    using global::java.lang;
    using global::groovy.lang;
    
    
    [global::IKVM.Attributes.SourceFileAttribute("DefaultGroovyMethods.java")]
    [global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public)]
    public class FindIndexOfWithClosureMethod : org.ralnodor.groovy.reflection.GeneratedMetaMethod {
        
        /// <summary>
        /// Forwards all arguments to the base.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public FindIndexOfWithClosureMethod(string str, org.ralnodor.groovy.reflection.CachedClass cc, global::java.lang.Class c, global::java.lang.Class[] carr) : 
                base(str, cc, c, carr) {
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override object invoke(object obj, object[] objarr) {
            // Unlike the variant that also takes an int, the closure here sits at objarr[0].
            // Passing {closure} binds it, while {2, closure} throws InvalidCastException because
            // objarr[0] is not a Closure.
            return org.ralnodor.groovy.runtime.typehandling.DefaultTypeTransformation.box(org.ralnodor.groovy.runtime.DefaultGroovyMethods.findIndexOf(obj, ((global::groovy.lang.Closure)(objarr[0]))));
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public sealed override object doMethodInvoke(object obj, object[] objarr) {
            objarr = this.coerceArgumentsToClasses(objarr);
            return org.ralnodor.groovy.runtime.typehandling.DefaultTypeTransformation.box(org.ralnodor.groovy.runtime.DefaultGroovyMethods.findIndexOf(obj, ((global::groovy.lang.Closure)(objarr[0]))));
        }
    }
}
