/*
 * Serves DefaultGroovyMethods.every for a java.util.Map receiver and a Closure as a
 * GeneratedMetaMethod. Either entry point returns the helper's result boxed as an object.
 */
namespace org.ralnodor.groovy.runtime {
    using System.Runtime.CompilerServices;
    using global::java.lang;
    using global::groovy.lang;
    
    
    [global::IKVM.Attributes.SourceFileAttribute("DefaultGroovyMethods.java")]
    [global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public)]
    public class EveryMapMethod : org.ralnodor.groovy.reflection.GeneratedMetaMethod {
        
        /// <summary>
        /// Hands all four arguments to the base, and this class defines no fields.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public EveryMapMethod(string str, org.ralnodor.groovy.reflection.CachedClass cc, global::java.lang.Class c, global::java.lang.Class[] carr) : 
                base(str, cc, c, carr) {
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override object invoke(object obj, object[] objarr) {
            return org.ralnodor.groovy.runtime.typehandling.DefaultTypeTransformation.box(org.ralnodor.groovy.runtime.DefaultGroovyMethods.every(((global::java.util.Map)(obj)), ((global::groovy.lang.Closure)(objarr[0]))));
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public sealed override object doMethodInvoke(object obj, object[] objarr) {
            // Coercion replaces objarr with the array it returns before objarr[0] is read, so the
            // closure cast sees the coerced value, not the element the caller passed.
            objarr = this.coerceArgumentsToClasses(objarr);
            return org.ralnodor.groovy.runtime.typehandling.DefaultTypeTransformation.box(org.ralnodor.groovy.runtime.DefaultGroovyMethods.every(((global::java.util.Map)(obj)), ((global::groovy.lang.Closure)(objarr[0]))));
        }
    }
}
