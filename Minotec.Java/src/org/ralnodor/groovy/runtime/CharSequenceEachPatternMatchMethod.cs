/*
 * Calls StringGroovyMethods.eachMatch with a CharSequence receiver, a java.util.regex.Pattern from
 * objarr[0] and a Closure from objarr[1], returning eachMatch's object result unchanged. Because
 * slot 0 is typed as Pattern, C# overload resolution binds the Pattern overload of eachMatch
 * rather than the CharSequence one. doMethodInvoke runs coerceArgumentsToClasses first and unpacks
 * the array it returns.
 */
namespace org.ralnodor.groovy.runtime
{
    [global::IKVM.Attributes.SourceFile(null)]
    [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public)]
    public class CharSequenceEachPatternMatchMethod : global::org.ralnodor.groovy.reflection.GeneratedMetaMethod
    {
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public CharSequenceEachPatternMatchMethod(global::System.String str, global::org.ralnodor.groovy.reflection.CachedClass cc, global::java.lang.Class @c, global::java.lang.Class[] carr)
            : base(str, cc, @c, carr)
        {
        }
        
        /// <summary>
        /// No coercion happens on this path, so the caller must already supply a Pattern and a
        /// Closure, in that order.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override global::System.Object invoke(global::System.Object @obj, global::System.Object[] objarr)
        {
            global::java.lang.CharSequence self = global::java.lang.CharSequence.Cast(@obj);
            // This is a direct cast: a string in slot 0 is not compiled into a Pattern here and
            // raises InvalidCastException.
            global::java.util.regex.Pattern pattern = (global::java.util.regex.Pattern)(objarr[0]);
            global::groovy.lang.Closure closure = (global::groovy.lang.Closure)(objarr[1]);
            return global::org.ralnodor.groovy.runtime.StringGroovyMethods.eachMatch(self, pattern, closure);
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public sealed override global::System.Object doMethodInvoke(global::System.Object @obj, global::System.Object[] objarr)
        {
            // Coercion comes before the casts, so the Pattern and Closure are taken from the
            // converted array.
            objarr = base.coerceArgumentsToClasses(objarr);
            global::java.lang.CharSequence self = global::java.lang.CharSequence.Cast(@obj);
            global::java.util.regex.Pattern pattern = (global::java.util.regex.Pattern)(objarr[0]);
            global::groovy.lang.Closure closure = (global::groovy.lang.Closure)(objarr[1]);
            return global::org.ralnodor.groovy.runtime.StringGroovyMethods.eachMatch(self, pattern, closure);
        }
    }
}
