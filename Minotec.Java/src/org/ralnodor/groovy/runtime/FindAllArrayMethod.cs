/*
 * Wraps DefaultGroovyMethods.findAll over an object[] receiver, with no further arguments, as a
 * GeneratedMetaMethod. The helper's result is returned directly, without boxing.
 */
namespace org.ralnodor.groovy.runtime {
    using System.Runtime.CompilerServices;
    using global::java.lang;
    
    
    [global::IKVM.Attributes.SourceFileAttribute("DefaultGroovyMethods.java")]
    [global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public)]
    public class FindAllArrayMethod : org.ralnodor.groovy.reflection.GeneratedMetaMethod {
        
        /// <summary>
        /// Forwards its arguments to the base unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public FindAllArrayMethod(string str, org.ralnodor.groovy.reflection.CachedClass cc, global::java.lang.Class c, global::java.lang.Class[] carr) : 
                base(str, cc, c, carr) {
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override object invoke(object obj, object[] objarr) {
            // Only the receiver reaches the helper. A primitive array such as int[] is not an
            // object[], so it fails the cast with InvalidCastException.
            return org.ralnodor.groovy.runtime.DefaultGroovyMethods.findAll(((object[])(obj)));
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public sealed override object doMethodInvoke(object obj, object[] objarr) {
            objarr = this.coerceArgumentsToClasses(objarr);
            return org.ralnodor.groovy.runtime.DefaultGroovyMethods.findAll(((object[])(obj)));
        }
    }
}
