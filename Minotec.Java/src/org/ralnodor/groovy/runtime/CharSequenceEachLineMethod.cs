/*
 * Forwards eachLine on a CharSequence receiver to StringGroovyMethods.eachLine with objarr[0] as
 * the Closure, returning whatever object eachLine returns without boxing or unwrapping. The
 * coerced path first replaces the argument array with the output of coerceArgumentsToClasses.
 */
namespace org.ralnodor.groovy.runtime
{
    [global::IKVM.Attributes.SourceFile(null)]
    [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public)]
    public class CharSequenceEachLineMethod : global::org.ralnodor.groovy.reflection.GeneratedMetaMethod
    {
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public CharSequenceEachLineMethod(global::System.String str, global::org.ralnodor.groovy.reflection.CachedClass cc, global::java.lang.Class @c, global::java.lang.Class[] carr)
            : base(str, cc, @c, carr)
        {
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override global::System.Object invoke(global::System.Object @obj, global::System.Object[] objarr)
        {
            global::java.lang.CharSequence self = global::java.lang.CharSequence.Cast(@obj);
            // Only one argument slot is read, so objarr must hold at least one element.
            global::groovy.lang.Closure closure = (global::groovy.lang.Closure)(objarr[0]);
            // The result is already a reference type, so no box or ToObject step is needed here,
            // unlike the wrappers that return a boolean, an int or a CharSequence.
            return global::org.ralnodor.groovy.runtime.StringGroovyMethods.eachLine(self, closure);
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public sealed override global::System.Object doMethodInvoke(global::System.Object @obj, global::System.Object[] objarr)
        {
            // Reassigning objarr keeps the closure lookup on the coerced values.
            objarr = base.coerceArgumentsToClasses(objarr);
            global::java.lang.CharSequence self = global::java.lang.CharSequence.Cast(@obj);
            global::groovy.lang.Closure closure = (global::groovy.lang.Closure)(objarr[0]);
            return global::org.ralnodor.groovy.runtime.StringGroovyMethods.eachLine(self, closure);
        }
    }
}
