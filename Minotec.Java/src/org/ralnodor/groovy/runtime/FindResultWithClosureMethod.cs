/*
 * Makes DefaultGroovyMethods.findResult, with an untyped receiver and a Closure, callable through
 * GeneratedMetaMethod. Both entry points return the helper's result as is, and doMethodInvoke
 * first coerces the argument array.
 */
namespace org.ralnodor.groovy.runtime {
    using System.Runtime.CompilerServices;
    using global::java.lang;
    using global::groovy.lang;
    
    
    [global::IKVM.Attributes.SourceFileAttribute("DefaultGroovyMethods.java")]
    [global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public)]
    public class FindResultWithClosureMethod : org.ralnodor.groovy.reflection.GeneratedMetaMethod {
        
        /// <summary>
        /// Forwards all arguments to the base.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public FindResultWithClosureMethod(string str, org.ralnodor.groovy.reflection.CachedClass cc, global::java.lang.Class c, global::java.lang.Class[] carr) : 
                base(str, cc, c, carr) {
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override object invoke(object obj, object[] objarr) {
            // The closure must be the first array element. A null there passes the Closure cast as
            // null, and an empty array throws IndexOutOfRangeException.
            return org.ralnodor.groovy.runtime.DefaultGroovyMethods.findResult(obj, ((global::groovy.lang.Closure)(objarr[0])));
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public sealed override object doMethodInvoke(object obj, object[] objarr) {
            objarr = this.coerceArgumentsToClasses(objarr);
            return org.ralnodor.groovy.runtime.DefaultGroovyMethods.findResult(obj, ((global::groovy.lang.Closure)(objarr[0])));
        }
    }
}
