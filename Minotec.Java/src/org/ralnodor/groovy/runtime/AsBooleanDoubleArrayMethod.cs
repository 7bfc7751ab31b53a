/*
 * Exposes DefaultGroovyMethods.asBoolean for a double[] receiver as a GeneratedMetaMethod. The
 * runtime calls it through two generic entry points, invoke and doMethodInvoke. Both cast the
 * receiver and pass the helper's result through DefaultTypeTransformation.box before returning it
 * as an object.
 */
namespace org.ralnodor.groovy.runtime {
    using System.Runtime.CompilerServices;
    using global::java.lang;
    
    
    [global::IKVM.Attributes.SourceFileAttribute("DefaultGroovyMethods.java")]
    [global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public)]
    public class AsBooleanDoubleArrayMethod : org.ralnodor.groovy.reflection.GeneratedMetaMethod {
        
        /// <summary>
        /// Forwards all four arguments unchanged to the GeneratedMetaMethod base, and the class
        /// adds no fields.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public AsBooleanDoubleArrayMethod(string str, org.ralnodor.groovy.reflection.CachedClass cc, global::java.lang.Class c, global::java.lang.Class[] carr) : 
                base(str, cc, c, carr) {
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override object invoke(object obj, object[] objarr) {
            // The cast throws InvalidCastException for a receiver that is not a double[], while a
            // null receiver passes through the cast as null.
            return org.ralnodor.groovy.runtime.typehandling.DefaultTypeTransformation.box(org.ralnodor.groovy.runtime.DefaultGroovyMethods.asBoolean(((double[])(obj))));
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public sealed override object doMethodInvoke(object obj, object[] objarr) {
            objarr = this.coerceArgumentsToClasses(objarr);
            return org.ralnodor.groovy.runtime.typehandling.DefaultTypeTransformation.box(org.ralnodor.groovy.runtime.DefaultGroovyMethods.asBoolean(((double[])(obj))));
        }
    }
}
