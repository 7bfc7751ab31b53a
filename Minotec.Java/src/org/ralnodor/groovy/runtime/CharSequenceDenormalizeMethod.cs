/*
 * Wraps StringGroovyMethods.denormalize for a CharSequence receiver that takes no arguments. Each
 * entry point casts the receiver, calls denormalize, and turns the CharSequence result back into a
 * plain object with ToObject.
 */
namespace org.ralnodor.groovy.runtime
{
    [global::IKVM.Attributes.SourceFile(null)]
    [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public)]
    public class CharSequenceDenormalizeMethod : global::org.ralnodor.groovy.reflection.GeneratedMetaMethod
    {
        /// <summary>
        /// Hands the descriptor values to the base constructor unchanged; nothing else is
        /// initialised.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public CharSequenceDenormalizeMethod(global::System.String str, global::org.ralnodor.groovy.reflection.CachedClass cc, global::java.lang.Class @c, global::java.lang.Class[] carr)
            : base(str, cc, @c, carr)
        {
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override global::System.Object invoke(global::System.Object @obj, global::System.Object[] objarr)
        {
            global::java.lang.CharSequence self = global::java.lang.CharSequence.Cast(@obj);
            // ToObject unwraps the CharSequence value so it can be returned as System.Object.
            return global::org.ralnodor.groovy.runtime.StringGroovyMethods.denormalize(self).ToObject();
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public sealed override global::System.Object doMethodInvoke(global::System.Object @obj, global::System.Object[] objarr)
        {
            // Unlike the methods that take arguments, this one does not keep the coerced array,
            // because neither path here reads objarr at all.
            base.coerceArgumentsToClasses(objarr);
            global::java.lang.CharSequence self = global::java.lang.CharSequence.Cast(@obj);
            return global::org.ralnodor.groovy.runtime.StringGroovyMethods.denormalize(self).ToObject();
        }
    }
}
