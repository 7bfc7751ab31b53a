/*
 * Adapts DefaultGroovyMethods.asBoolean on a float[] receiver to the GeneratedMetaMethod calling
 * shape. Each call arrives as a receiver object plus an object array and must return an object, so
 * the helper's result is boxed.
 */
namespace org.ralnodor.groovy.runtime {
    using System.Runtime.CompilerServices;
    using global::java.lang;
    
    
    [global::IKVM.Attributes.SourceFileAttribute("DefaultGroovyMethods.java")]
    [global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public)]
    public class AsBooleanFloatArrayMethod : org.ralnodor.groovy.reflection.GeneratedMetaMethod {
        
        /// <summary>
        /// Adds no state, and the base class receives every constructor argument as given.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public AsBooleanFloatArrayMethod(string str, org.ralnodor.groovy.reflection.CachedClass cc, global::java.lang.Class c, global::java.lang.Class[] carr) : 
                base(str, cc, c, carr) {
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override object invoke(object obj, object[] objarr) {
            return org.ralnodor.groovy.runtime.typehandling.DefaultTypeTransformation.box(org.ralnodor.groovy.runtime.DefaultGroovyMethods.asBoolean(((float[])(obj))));
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public sealed override object doMethodInvoke(object obj, object[] objarr) {
            // Runs the base coercion over the argument array before the call, but the float[]
            // receiver itself is only cast, not coerced.
            objarr = this.coerceArgumentsToClasses(objarr);
            return org.ralnodor.groovy.runtime.typehandling.DefaultTypeTransformation.box(org.ralnodor.groovy.runtime.DefaultGroovyMethods.asBoolean(((float[])(obj))));
        }
    }
}
