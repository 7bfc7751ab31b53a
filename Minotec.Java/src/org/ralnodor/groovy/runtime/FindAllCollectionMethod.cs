/*
 * Connects DefaultGroovyMethods.findAll on a java.util.Collection receiver, taking no other
 * arguments, to the GeneratedMetaMethod entry points. The helper's result is returned unboxed.
 */
namespace org.ralnodor.groovy.runtime {
    using System.Runtime.CompilerServices;
    using global::java.lang;
    
    
    [global::IKVM.Attributes.SourceFileAttribute("DefaultGroovyMethods.java")]
    [global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public)]
    public class FindAllCollectionMethod : org.ralnodor.groovy.reflection.GeneratedMetaMethod {
        
        /// <summary>
        /// Passes the arguments straight to the base constructor.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public FindAllCollectionMethod(string str, org.ralnodor.groovy.reflection.CachedClass cc, global::java.lang.Class c, global::java.lang.Class[] carr) : 
                base(str, cc, c, carr) {
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override object invoke(object obj, object[] objarr) {
            // The receiver must implement java.util.Collection; a java.util.Map does not, so it
            // fails the cast with InvalidCastException.
            return org.ralnodor.groovy.runtime.DefaultGroovyMethods.findAll(((global::java.util.Collection)(obj)));
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public sealed override object doMethodInvoke(object obj, object[] objarr) {
            objarr = this.coerceArgumentsToClasses(objarr);
            // Makes the same call as invoke, after the base has coerced the argument array.
            return org.ralnodor.groovy.runtime.DefaultGroovyMethods.findAll(((global::java.util.Collection)(obj)));
        }
    }
}
