/*
 * Calls StringGroovyMethods.eachMatch with a String receiver, a java.util.regex.Pattern from
 * objarr[0] and a Closure from objarr[1], returning its result unchanged. The Pattern cast binds
 * the overload that takes a compiled pattern, and doMethodInvoke runs coerceArgumentsToClasses
 * before unpacking.
 */
namespace org.ralnodor.groovy.runtime
{
    [global::IKVM.Attributes.SourceFile(null)]
    [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public)]
    public class StringEachPatternMatchMethod : global::org.ralnodor.groovy.reflection.GeneratedMetaMethod
    {
        /// <summary>
        /// Only forwards the constructor arguments; no fields are declared.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public StringEachPatternMatchMethod(global::System.String str, global::org.ralnodor.groovy.reflection.CachedClass cc, global::java.lang.Class @c, global::java.lang.Class[] carr)
            : base(str, cc, @c, carr)
        {
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override global::System.Object invoke(global::System.Object @obj, global::System.Object[] objarr)
        {
            // A String in slot 0 is not turned into a Pattern by this cast; it throws
            // InvalidCastException.
            return global::org.ralnodor.groovy.runtime.StringGroovyMethods.eachMatch((global::System.String)@obj, (global::java.util.regex.Pattern)objarr[0], (global::groovy.lang.Closure)(objarr[1]));
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public sealed override global::System.Object doMethodInvoke(global::System.Object @obj, global::System.Object[] objarr)
        {
            // The Pattern and the Closure are both read from the coerced array.
            objarr = base.coerceArgumentsToClasses(objarr);
            return global::org.ralnodor.groovy.runtime.StringGroovyMethods.eachMatch((global::System.String)@obj, (global::java.util.regex.Pattern)objarr[0], (global::groovy.lang.Closure)(objarr[1]));
        }
    }
}
