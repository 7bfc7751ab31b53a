/*
 * Provides DefaultGroovyMethods.findAll for a java.util.Map receiver and a Closure as a
 * GeneratedMetaMethod. The two entry points differ only in whether the argument array is coerced
 * before the call.
 */
namespace org.ralnodor.groovy.runtime {
    using System.Runtime.CompilerServices;
    using global::java.lang;
    using global::groovy.lang;
    
    
    [global::IKVM.Attributes.SourceFileAttribute("DefaultGroovyMethods.java")]
    [global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public)]
    public class FindAllMapWithClosureMethod : org.ralnodor.groovy.reflection.GeneratedMetaMethod {
        
        /// <summary>
        /// Forwards its arguments to the base and adds nothing.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public FindAllMapWithClosureMethod(string str, org.ralnodor.groovy.reflection.CachedClass cc, global::java.lang.Class c, global::java.lang.Class[] carr) : 
                base(str, cc, c, carr) {
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override object invoke(object obj, object[] objarr) {
            // The Map cast selects the Map overload of findAll at compile time, so the overload is
            // fixed by the cast and not chosen from the receiver's run-time type.
            return org.ralnodor.groovy.runtime.DefaultGroovyMethods.findAll(((global::java.util.Map)(obj)), ((global::groovy.lang.Closure)(objarr[0])));
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public sealed override object doMethodInvoke(object obj, object[] objarr) {
            objarr = this.coerceArgumentsToClasses(objarr);
            return org.ralnodor.groovy.runtime.DefaultGroovyMethods.findAll(((global::java.util.Map)(obj)), ((global::groovy.lang.Closure)(objarr[0])));
        }
    }
}
