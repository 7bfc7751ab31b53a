/*
 * Exposes StringGroovyMethods.contains as a callable meta method whose receiver is a CharSequence
 * and whose single argument is the text to look for. Both entry points cast the receiver and
 * objarr[0] to CharSequence, call contains, and box the boolean so the caller always gets an
 * Object back. doMethodInvoke differs from invoke only in first passing the arguments through
 * coerceArgumentsToClasses.
 */
namespace org.ralnodor.groovy.runtime
{
    [global::IKVM.Attributes.SourceFile(null)]
    [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public)]
    public class CharSequenceContainsMethod : global::org.ralnodor.groovy.reflection.GeneratedMetaMethod
    {
        /// <summary>
        /// Passes all four values unchanged to the base constructor; this class declares no fields
        /// of its own.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public CharSequenceContainsMethod(global::System.String str, global::org.ralnodor.groovy.reflection.CachedClass cc, global::java.lang.Class @c, global::java.lang.Class[] carr)
            : base(str, cc, @c, carr)
        {
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override global::System.Object invoke(global::System.Object @obj, global::System.Object[] objarr)
        {
            global::java.lang.CharSequence self = global::java.lang.CharSequence.Cast(@obj);
            global::java.lang.CharSequence text = global::java.lang.CharSequence.Cast(objarr[0]);
            return global::org.ralnodor.groovy.runtime.typehandling.DefaultTypeTransformation.box(global::org.ralnodor.groovy.runtime.StringGroovyMethods.contains(self, text));
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public sealed override global::System.Object doMethodInvoke(global::System.Object @obj, global::System.Object[] objarr)
        {
            // Replaces objarr with the coerced array, so the casts below see the converted values
            // rather than the caller's raw arguments.
            objarr = base.coerceArgumentsToClasses(objarr);
            global::java.lang.CharSequence self = global::java.lang.CharSequence.Cast(@obj);
            global::java.lang.CharSequence text = global::java.lang.CharSequence.Cast(objarr[0]);
            return global::org.ralnodor.groovy.runtime.typehandling.DefaultTypeTransformation.box(global::org.ralnodor.groovy.runtime.StringGroovyMethods.contains(self, text));
        }
    }
}
