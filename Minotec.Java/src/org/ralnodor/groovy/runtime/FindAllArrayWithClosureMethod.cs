/*
 * Exposes DefaultGroovyMethods.findAll for an object[] receiver plus a Closure as a
 * GeneratedMetaMethod, passing the helper's result back without boxing.
 */
namespace org.ralnodor.groovy.runtime {
    using System.Runtime.CompilerServices;
    using global::java.lang;
    using global::groovy.lang;
    
    
    [global::IKVM.Attributes.SourceFileAttribute("DefaultGroovyMethods.java")]
    [global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public)]
    public class FindAllArrayWithClosureMethod : org.ralnodor.groovy.reflection.GeneratedMetaMethod {
        
        /// <summary>
        /// Holds no state of its own; the base receives the arguments as given.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public FindAllArrayWithClosureMethod(string str, org.ralnodor.groovy.reflection.CachedClass cc, global::java.lang.Class c, global::java.lang.Class[] carr) : 
                base(str, cc, c, carr) {
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override object invoke(object obj, object[] objarr) {
            // The receiver may be any reference-type array, such as string[], because C# array
            // covariance lets it cast to object[]. The closure comes from objarr[0].
            return org.ralnodor.groovy.runtime.DefaultGroovyMethods.findAll(((object[])(obj)), ((global::groovy.lang.Closure)(objarr[0])));
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public sealed override object doMethodInvoke(object obj, object[] objarr) {
            objarr = this.coerceArgumentsToClasses(objarr);
            return org.ralnodor.groovy.runtime.DefaultGroovyMethods.findAll(((object[])(obj)), ((global::groovy.lang.Closure)(objarr[0])));
        }
    }
}
