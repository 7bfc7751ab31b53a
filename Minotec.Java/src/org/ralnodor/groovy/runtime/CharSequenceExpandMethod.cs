/*
 * Wraps StringGroovyMethods.expand for a CharSequence receiver with no arguments, unwrapping the
 * CharSequence result to an object with ToObject. invoke and doMethodInvoke make the same call,
 * and the latter also passes objarr through coerceArgumentsToClasses.
 */
namespace org.ralnodor.groovy.runtime
{
    [global::IKVM.Attributes.SourceFile(null)]
    [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public)]
    public class CharSequenceExpandMethod : global::org.ralnodor.groovy.reflection.GeneratedMetaMethod
    {
        /// <summary>
        /// Only forwards its arguments to the base constructor.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public CharSequenceExpandMethod(global::System.String str, global::org.ralnodor.groovy.reflection.CachedClass cc, global::java.lang.Class @c, global::java.lang.Class[] carr)
            : base(str, cc, @c, carr)
        {
        }
        
        /// <summary>
        /// Reads only the receiver and ignores objarr entirely.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override global::System.Object invoke(global::System.Object @obj, global::System.Object[] objarr)
        {
            global::java.lang.CharSequence self = global::java.lang.CharSequence.Cast(@obj);
            // ToObject is needed because expand yields a CharSequence value, not a System.Object.
            return global::org.ralnodor.groovy.runtime.StringGroovyMethods.expand(self).ToObject();
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public sealed override global::System.Object doMethodInvoke(global::System.Object @obj, global::System.Object[] objarr)
        {
            // The coerced array is discarded because no argument is read after this point.
            base.coerceArgumentsToClasses(objarr);
            global::java.lang.CharSequence self = global::java.lang.CharSequence.Cast(@obj);
            return global::org.ralnodor.groovy.runtime.StringGroovyMethods.expand(self).ToObject();
        }
    }
}
