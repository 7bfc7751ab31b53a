/*
 * Calls StringGroovyMethods.count with a System.String receiver and a String from objarr[0],
 * boxing the int result into an object. invoke casts directly, while doMethodInvoke coerces the
 * array first and reads the converted slot.
 */
namespace org.ralnodor.groovy.runtime
{
    [global::IKVM.Attributes.SourceFile(null)]
    [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public)]
    public class StringCountMethod : global::org.ralnodor.groovy.reflection.GeneratedMetaMethod
    {
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public StringCountMethod(global::System.String str, global::org.ralnodor.groovy.reflection.CachedClass cc, global::java.lang.Class @c, global::java.lang.Class[] carr)
            : base(str, cc, @c, carr)
        {
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override global::System.Object invoke(global::System.Object @obj, global::System.Object[] objarr)
        {
            // box turns the primitive int from count into an object; an empty objarr throws
            // IndexOutOfRangeException before count is reached.
            return global::org.ralnodor.groovy.runtime.typehandling.DefaultTypeTransformation.box(global::org.ralnodor.groovy.runtime.StringGroovyMethods.count((global::System.String)@obj, (global::System.String)objarr[0]));
        }
        
        /// <summary>
        /// Sealed override: on this path coercion always comes before the call.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public sealed override global::System.Object doMethodInvoke(global::System.Object @obj, global::System.Object[] objarr)
        {
            // The reassignment matters, because the old array would bypass the conversion.
            objarr = base.coerceArgumentsToClasses(objarr);
            return global::org.ralnodor.groovy.runtime.typehandling.DefaultTypeTransformation.box(global::org.ralnodor.groovy.runtime.StringGroovyMethods.count((global::System.String)@obj, (global::System.String)objarr[0]));
        }
    }
}
