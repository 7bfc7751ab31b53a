/*
 * Routes calls for asBoolean on an int[] receiver through GeneratedMetaMethod. The receiver is
 * cast to int[] and the helper's result is boxed so it fits the object return type.
 */
namespace org.ralnodor.groovy.runtime {
    using System.Runtime.CompilerServices;
    using global::java.lang;
    
    
    [global::IKVM.Attributes.SourceFileAttribute("DefaultGroovyMethods.java")]
    [global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public)]
    public class AsBooleanIntArrayMethod : org.ralnodor.groovy.reflection.GeneratedMetaMethod {
        
        /// <summary>
        /// The four arguments go to the base untouched, and no other setup happens.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public AsBooleanIntArrayMethod(string str, org.ralnodor.groovy.reflection.CachedClass cc, global::java.lang.Class c, global::java.lang.Class[] carr) : 
                base(str, cc, c, carr) {
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override object invoke(object obj, object[] objarr) {
            // invoke skips argument coercion, so the receiver must already be an int[] or null; an
            // Integer[] fails the cast with InvalidCastException.
            return org.ralnodor.groovy.runtime.typehandling.DefaultTypeTransformation.box(org.ralnodor.groovy.runtime.DefaultGroovyMethods.asBoolean(((int[])(obj))));
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public sealed override object doMethodInvoke(object obj, object[] objarr) {
            objarr = this.coerceArgumentsToClasses(objarr);
            return org.ralnodor.groovy.runtime.typehandling.DefaultTypeTransformation.box(org.ralnodor.groovy.runtime.DefaultGroovyMethods.asBoolean(((int[])(obj))));
        }
    }
}
