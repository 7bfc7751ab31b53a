/*
 * Binds DefaultGroovyMethods.every, with a java.util.Iterator receiver and one Closure argument,
 * to the GeneratedMetaMethod interface. invoke casts directly, while doMethodInvoke first coerces
 * the argument array, and both box the helper's result.
 */
namespace org.ralnodor.groovy.runtime {
    using System.Runtime.CompilerServices;
    using global::java.lang;
    using global::groovy.lang;
    
    
    [global::IKVM.Attributes.SourceFileAttribute("DefaultGroovyMethods.java")]
    [global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public)]
    public class EveryIteratorMethod : org.ralnodor.groovy.reflection.GeneratedMetaMethod {
        
        /// <summary>
        /// Passes every argument to the base unchanged and keeps nothing itself.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public EveryIteratorMethod(string str, org.ralnodor.groovy.reflection.CachedClass cc, global::java.lang.Class c, global::java.lang.Class[] carr) : 
                base(str, cc, c, carr) {
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override object invoke(object obj, object[] objarr) {
            // The closure is read from objarr[0], so an empty array throws
            // IndexOutOfRangeException before the helper runs, and a non-Closure element throws
            // InvalidCastException.
            return org.ralnodor.groovy.runtime.typehandling.DefaultTypeTransformation.box(org.ralnodor.groovy.runtime.DefaultGroovyMethods.every(((global::java.util.Iterator)(obj)), ((global::groovy.lang.Closure)(objarr[0]))));
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public sealed override object doMethodInvoke(object obj, object[] objarr) {
            objarr = this.coerceArgumentsToClasses(objarr);
            return org.ralnodor.groovy.runtime.typehandling.DefaultTypeTransformation.box(org.ralnodor.groovy.runtime.DefaultGroovyMethods.every(((global::java.util.Iterator)(obj)), ((global::groovy.lang.Closure)(objarr[0]))));
        }
    }
}
