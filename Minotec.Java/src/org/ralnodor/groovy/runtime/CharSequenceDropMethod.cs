/*
 * Adapts StringGroovyMethods.drop to the meta-method calling convention. The receiver is cast to
 * CharSequence, and objarr[0] is converted with DefaultTypeTransformation.intUnbox to supply
 * drop's int parameter. The CharSequence result is unwrapped with ToObject for the Object return,
 * and doMethodInvoke adds a coercion step before unpacking.
 */
namespace org.ralnodor.groovy.runtime
{
    [global::IKVM.Attributes.SourceFile(null)]
    [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public)]
    public class CharSequenceDropMethod : global::org.ralnodor.groovy.reflection.GeneratedMetaMethod
    {
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public CharSequenceDropMethod(global::System.String str, global::org.ralnodor.groovy.reflection.CachedClass cc, global::java.lang.Class @c, global::java.lang.Class[] carr)
            : base(str, cc, @c, carr)
        {
        }
        
        /// <summary>
        /// Skips argument coercion, so callers must already pass values of the declared parameter
        /// classes.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override global::System.Object invoke(global::System.Object @obj, global::System.Object[] objarr)
        {
            global::java.lang.CharSequence self = global::java.lang.CharSequence.Cast(@obj);
            // intUnbox turns the boxed numeric argument into a primitive int; objarr must have at
            // least one element or the indexing throws.
            int num = global::org.ralnodor.groovy.runtime.typehandling.DefaultTypeTransformation.intUnbox(objarr[0]);
            return global::org.ralnodor.groovy.runtime.StringGroovyMethods.drop(self, num).ToObject();
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public sealed override global::System.Object doMethodInvoke(global::System.Object @obj, global::System.Object[] objarr)
        {
            // Coercion runs before intUnbox, so the value being unboxed is the converted one
            // rather than whatever the caller passed.
            objarr = base.coerceArgumentsToClasses(objarr);
            global::java.lang.CharSequence self = global::java.lang.CharSequence.Cast(@obj);
            int num = global::org.ralnodor.groovy.runtime.typehandling.DefaultTypeTransformation.intUnbox(objarr[0]);
            return global::org.ralnodor.groovy.runtime.StringGroovyMethods.drop(self, num).ToObject();
        }
    }
}
