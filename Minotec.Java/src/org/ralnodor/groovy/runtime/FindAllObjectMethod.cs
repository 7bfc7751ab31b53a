/*
 * Exposes DefaultGroovyMethods.findAll on a plain object receiver, with no other arguments, as a
 * GeneratedMetaMethod. Its entry points return the helper's result unchanged.
 */
namespace org.ralnodor.groovy.runtime {
    using System.Runtime.CompilerServices;
    using global::java.lang;
    
    
    [global::IKVM.Attributes.SourceFileAttribute("DefaultGroovyMethods.java")]
    [global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public)]
    public class FindAllObjectMethod : org.ralnodor.groovy.reflection.GeneratedMetaMethod {
        
        /// <summary>
        /// The base receives all four arguments, and no fields are set here.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public FindAllObjectMethod(string str, org.ralnodor.groovy.reflection.CachedClass cc, global::java.lang.Class c, global::java.lang.Class[] carr) : 
                base(str, cc, c, carr) {
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override object invoke(object obj, object[] objarr) {
            // No cast is applied, so any receiver, including null, reaches the object overload of
            // findAll as given.
            return org.ralnodor.groovy.runtime.DefaultGroovyMethods.findAll(obj);
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public sealed override object doMethodInvoke(object obj, object[] objarr) {
            objarr = this.coerceArgumentsToClasses(objarr);
            return org.ralnodor.groovy.runtime.DefaultGroovyMethods.findAll(obj);
        }
    }
}
