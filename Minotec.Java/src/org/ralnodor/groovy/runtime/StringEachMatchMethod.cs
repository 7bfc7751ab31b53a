/*
 * Calls StringGroovyMethods.eachMatch with a String receiver, a String regex from objarr[0] and a
 * Closure from objarr[1], returning its result object unchanged. Casting slot 0 to String binds
 * the string-regex overload rather than the Pattern one.
 */
namespace org.ralnodor.groovy.runtime
{
    [global::IKVM.Attributes.SourceFile(null)]
    [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public)]
    public class StringEachMatchMethod : global::org.ralnodor.groovy.reflection.GeneratedMetaMethod
    {
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public StringEachMatchMethod(global::System.String str, global::org.ralnodor.groovy.reflection.CachedClass cc, global::java.lang.Class @c, global::java.lang.Class[] carr)
            : base(str, cc, @c, carr)
        {
        }
        
        /// <summary>
        /// No coercion happens here, so callers must pass values already of the declared types.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override global::System.Object invoke(global::System.Object @obj, global::System.Object[] objarr)
        {
            // Slot order is fixed as regex first and closure second; a swapped array fails the
            // casts with InvalidCastException.
            return global::org.ralnodor.groovy.runtime.StringGroovyMethods.eachMatch((global::System.String)@obj, (global::System.String)objarr[0], (global::groovy.lang.Closure)(objarr[1]));
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public sealed override global::System.Object doMethodInvoke(global::System.Object @obj, global::System.Object[] objarr)
        {
            // Coercion runs once and the casts read its result.
            objarr = base.coerceArgumentsToClasses(objarr);
            return global::org.ralnodor.groovy.runtime.StringGroovyMethods.eachMatch((global::System.String)@obj, (global::System.String)objarr[0], (global::groovy.lang.Closure)(objarr[1]));
        }
    }
}
