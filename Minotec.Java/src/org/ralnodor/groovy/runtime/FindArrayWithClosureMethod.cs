/*
 * Binds DefaultGroovyMethods.find, over an object[] receiver and a Closure, to the
 * GeneratedMetaMethod interface. It returns whatever the helper yields, without boxing.
 */
namespace org.ralnodor.groovy.runtime {
    using System.Runtime.CompilerServices;
    using global::java.lang;
    using global::groovy.lang;
    
    
    [global::IKVM.Attributes.SourceFileAttribute("DefaultGroovyMethods.java")]
    [global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public)]
    public class FindArrayWithClosureMethod : org.ralnodor.groovy.reflection.GeneratedMetaMethod {
        
        /// <summary>
        /// Does nothing beyond passing the arguments to the base.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public FindArrayWithClosureMethod(string str, org.ralnodor.groovy.reflection.CachedClass cc, global::java.lang.Class c, global::java.lang.Class[] carr) : 
                base(str, cc, c, carr) {
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override object invoke(object obj, object[] objarr) {
            // Receiver and closure are both cast before the call. An int[] receiver fails the
            // object[] cast, and an empty objarr throws IndexOutOfRangeException on the objarr[0]
            // read.
            return org.ralnodor.groovy.runtime.DefaultGroovyMethods.find(((object[])(obj)), ((global::groovy.lang.Closure)(objarr[0])));
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public sealed override object doMethodInvoke(object obj, object[] objarr) {
            objarr = this.coerceArgumentsToClasses(objarr);
            return org.ralnodor.groovy.runtime.DefaultGroovyMethods.find(((object[])(obj)), ((global::groovy.lang.Closure)(objarr[0])));
        }
    }
}
