/*
 * Binds eachMatch with a regex supplied as text. The receiver and objarr[0] are cast to
 * CharSequence and objarr[1] to Closure, then StringGroovyMethods.eachMatch is called and its
 * object result returned as is. This class calls the overload whose second parameter is a
 * CharSequence. doMethodInvoke differs from invoke only by coercing the arguments first.
 */
namespace org.ralnodor.groovy.runtime
{
    [global::IKVM.Attributes.SourceFile(null)]
    [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public)]
    public class CharSequenceEachMatchMethod : global::org.ralnodor.groovy.reflection.GeneratedMetaMethod
    {
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public CharSequenceEachMatchMethod(global::System.String str, global::org.ralnodor.groovy.reflection.CachedClass cc, global::java.lang.Class @c, global::java.lang.Class[] carr)
            : base(str, cc, @c, carr)
        {
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override global::System.Object invoke(global::System.Object @obj, global::System.Object[] objarr)
        {
            global::java.lang.CharSequence self = global::java.lang.CharSequence.Cast(@obj);
            // The regex stays a CharSequence here; this class does not compile it but hands it to
            // eachMatch as text.
            global::java.lang.CharSequence regex = global::java.lang.CharSequence.Cast(objarr[0]);
            // Order matters: the regex is in slot 0 and the closure in slot 1.
            global::groovy.lang.Closure closure = (global::groovy.lang.Closure)(objarr[1]);
            return global::org.ralnodor.groovy.runtime.StringGroovyMethods.eachMatch(self, regex, closure);
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public sealed override global::System.Object doMethodInvoke(global::System.Object @obj, global::System.Object[] objarr)
        {
            // The casts below read from the coerced array returned here.
            objarr = base.coerceArgumentsToClasses(objarr);
            global::java.lang.CharSequence self = global::java.lang.CharSequence.Cast(@obj);
            global::java.lang.CharSequence regex = global::java.lang.CharSequence.Cast(objarr[0]);
            global::groovy.lang.Closure closure = (global::groovy.lang.Closure)(objarr[1]);
            return global::org.ralnodor.groovy.runtime.StringGroovyMethods.eachMatch(self, regex, closure);
        }
    }
}
