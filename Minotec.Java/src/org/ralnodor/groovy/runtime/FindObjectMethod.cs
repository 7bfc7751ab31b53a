/*
 * Serves DefaultGroovyMethods.find on an untyped receiver, with no other arguments, as a
 * GeneratedMetaMethod, returning the helper's result unchanged.
 */
namespace org.ralnodor.groovy.runtime {
    using System.Runtime.CompilerServices;
    using global::java.lang;
    
    
    [global::IKVM.Attributes.SourceFileAttribute("DefaultGroovyMethods.java")]
    [global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public)]
    public class FindObjectMethod : org.ralnodor.groovy.reflection.GeneratedMetaMethod {
        
        /// <summary>
        /// The base receives the four arguments as given.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public FindObjectMethod(string str, org.ralnodor.groovy.reflection.CachedClass cc, global::java.lang.Class c, global::java.lang.Class[] carr) : 
                base(str, cc, c, carr) {
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override object invoke(object obj, object[] objarr) {
            // With no cast, any receiver, including null, is handed to the object overload of
            // find.
            return org.ralnodor.groovy.runtime.DefaultGroovyMethods.find(obj);
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public sealed override object doMethodInvoke(object obj, object[] objarr) {
            objarr = this.coerceArgumentsToClasses(objarr);
            // Makes the same single-argument call as invoke, after base coercion.
            return org.ralnodor.groovy.runtime.DefaultGroovyMethods.find(obj);
        }
    }
}
