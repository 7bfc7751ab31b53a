/*
 * Serves DefaultGroovyMethods.find for a java.util.Collection receiver, with no further arguments,
 * as a GeneratedMetaMethod. The helper's result is handed back without boxing.
 */
namespace org.ralnodor.groovy.runtime {
    using System.Runtime.CompilerServices;
    using global::java.lang;
    
    
    [global::IKVM.Attributes.SourceFileAttribute("DefaultGroovyMethods.java")]
    [global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public)]
    public class FindCollectionMethod : org.ralnodor.groovy.reflection.GeneratedMetaMethod {
        
        /// <summary>
        /// Forwards every argument to the base unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public FindCollectionMethod(string str, org.ralnodor.groovy.reflection.CachedClass cc, global::java.lang.Class c, global::java.lang.Class[] carr) : 
                base(str, cc, c, carr) {
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override object invoke(object obj, object[] objarr) {
            // The receiver is the helper's only input. The cast throws InvalidCastException for
            // anything that does not implement java.util.Collection, while null passes through.
            return org.ralnodor.groovy.runtime.DefaultGroovyMethods.find(((global::java.util.Collection)(obj)));
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public sealed override object doMethodInvoke(object obj, object[] objarr) {
            objarr = this.coerceArgumentsToClasses(objarr);
            return org.ralnodor.groovy.runtime.DefaultGroovyMethods.find(((global::java.util.Collection)(obj)));
        }
    }
}
