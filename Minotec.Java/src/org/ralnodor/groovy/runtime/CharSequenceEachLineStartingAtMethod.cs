/*
 * Exposes the three-parameter StringGroovyMethods.eachLine overload: a CharSequence receiver, an
 * int taken from objarr[0] and a Closure from objarr[1]. Arguments are read by position, so the
 * array order must be number first, then closure. Both entry points return eachLine's result
 * unchanged, and doMethodInvoke coerces the array before unpacking it.
 */
namespace org.ralnodor.groovy.runtime
{
    [global::IKVM.Attributes.SourceFile(null)]
    [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public)]
    public class CharSequenceEachLineStartingAtMethod : global::org.ralnodor.groovy.reflection.GeneratedMetaMethod
    {
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public CharSequenceEachLineStartingAtMethod(global::System.String str, global::org.ralnodor.groovy.reflection.CachedClass cc, global::java.lang.Class @c, global::java.lang.Class[] carr)
            : base(str, cc, @c, carr)
        {
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override global::System.Object invoke(global::System.Object @obj, global::System.Object[] objarr)
        {
            global::java.lang.CharSequence self = global::java.lang.CharSequence.Cast(@obj);
            // intUnbox converts the boxed number in slot 0 to the int parameter; for example,
            // objarr = {2, closure} yields firstLine 2.
            int firstLine = global::org.ralnodor.groovy.runtime.typehandling.DefaultTypeTransformation.intUnbox(objarr[0]);
            // Slot 1 holds the closure, so an array shorter than two elements throws
            // IndexOutOfRangeException here.
            global::groovy.lang.Closure closure = (global::groovy.lang.Closure)(objarr[1]);
            return global::org.ralnodor.groovy.runtime.StringGroovyMethods.eachLine(self, firstLine, closure);
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public sealed override global::System.Object doMethodInvoke(global::System.Object @obj, global::System.Object[] objarr)
        {
            // Coercion happens once, before either slot is read.
            objarr = base.coerceArgumentsToClasses(objarr);
            global::java.lang.CharSequence self = global::java.lang.CharSequence.Cast(@obj);
            int firstLine = global::org.ralnodor.groovy.runtime.typehandling.DefaultTypeTransformation.intUnbox(objarr[0]);
            global::groovy.lang.Closure closure = (global::groovy.lang.Closure)(objarr[1]);
            return global::org.ralnodor.groovy.runtime.StringGroovyMethods.eachLine(self, firstLine, closure);
        }
    }
}
