/*
 * Makes DefaultGroovyMethods.findAll, with a java.util.Collection receiver and a Closure, callable
 * through GeneratedMetaMethod. invoke uses the arguments as given, doMethodInvoke coerces them
 * first, and both return the helper's result as is.
 */
namespace org.ralnodor.groovy.runtime {
    using System.Runtime.CompilerServices;
    using global::java.lang;
    using global::groovy.lang;
    
    
    [global::IKVM.Attributes.SourceFileAttribute("DefaultGroovyMethods.java")]
    [global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public)]
    public class FindAllCollectionWithClosureMethod : org.ralnodor.groovy.reflection.GeneratedMetaMethod {
        
        /// <summary>
        /// Does base construction only, forwarding every argument unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public FindAllCollectionWithClosureMethod(string str, org.ralnodor.groovy.reflection.CachedClass cc, global::java.lang.Class c, global::java.lang.Class[] carr) : 
                base(str, cc, c, carr) {
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override object invoke(object obj, object[] objarr) {
            // Two casts guard the call: the receiver to Collection and objarr[0] to Closure.
            // Either mismatch throws InvalidCastException, while a null element passes through as
            // null.
            return org.ralnodor.groovy.runtime.DefaultGroovyMethods.findAll(((global::java.util.Collection)(obj)), ((global::groovy.lang.Closure)(objarr[0])));
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public sealed override object doMethodInvoke(object obj, object[] objarr) {
            objarr = this.coerceArgumentsToClasses(objarr);
            return org.ralnodor.groovy.runtime.DefaultGroovyMethods.findAll(((global::java.util.Collection)(obj)), ((global::groovy.lang.Closure)(objarr[0])));
        }
    }
}
