/*
 * Wraps StringGroovyMethods.denormalize for a System.String receiver with no arguments. The String
 * overload's result is returned directly, with no ToObject step, since a string is already an
 * object.
 */
namespace org.ralnodor.groovy.runtime
{
    [global::IKVM.Attributes.SourceFile(null)]
    [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public)]
    public class StringDenormalizeMethod : global::org.ralnodor.groovy.reflection.GeneratedMetaMethod
    {
        /// <summary>
        /// Forwards the descriptor values to the base class unchanged.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public StringDenormalizeMethod(global::System.String str, global::org.ralnodor.groovy.reflection.CachedClass cc, global::java.lang.Class @c, global::java.lang.Class[] carr)
            : base(str, cc, @c, carr)
        {
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override global::System.Object invoke(global::System.Object @obj, global::System.Object[] objarr)
        {
            // A non-String receiver throws InvalidCastException; objarr is never read.
            return global::org.ralnodor.groovy.runtime.StringGroovyMethods.denormalize((global::System.String)@obj);
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public sealed override global::System.Object doMethodInvoke(global::System.Object @obj, global::System.Object[] objarr)
        {
            // The coerced array is not stored because denormalize needs nothing from objarr.
            base.coerceArgumentsToClasses(objarr);
            return global::org.ralnodor.groovy.runtime.StringGroovyMethods.denormalize((global::System.String)@obj);
        }
    }
}
