/*
 * Routes a dropWhile call on a CharSequence to StringGroovyMethods.dropWhile, passing objarr[0] as
 * the Closure condition. Both paths unwrap the CharSequence result to an object with ToObject, and
 * doMethodInvoke adds a coerceArgumentsToClasses step before the casts.
 */
namespace org.ralnodor.groovy.runtime
{
    [global::IKVM.Attributes.SourceFile(null)]
    [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public)]
    public class CharSequenceDropWhileMethod : global::org.ralnodor.groovy.reflection.GeneratedMetaMethod
    {
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public CharSequenceDropWhileMethod(global::System.String str, global::org.ralnodor.groovy.reflection.CachedClass cc, global::java.lang.Class @c, global::java.lang.Class[] carr)
            : base(str, cc, @c, carr)
        {
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override global::System.Object invoke(global::System.Object @obj, global::System.Object[] objarr)
        {
            global::java.lang.CharSequence self = global::java.lang.CharSequence.Cast(@obj);
            // This is a plain C# cast, so a non-Closure argument raises InvalidCastException,
            // while a null element passes through as a null condition.
            global::groovy.lang.Closure condition = (global::groovy.lang.Closure)(objarr[0]);
            return global::org.ralnodor.groovy.runtime.StringGroovyMethods.dropWhile(self, condition).ToObject();
        }
        
        /// <summary>
        /// Sealed, so subclasses cannot change the coercion-then-call sequence.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public sealed override global::System.Object doMethodInvoke(global::System.Object @obj, global::System.Object[] objarr)
        {
            // The closure is read from the coerced array, not from the caller's original one.
            objarr = base.coerceArgumentsToClasses(objarr);
            global::java.lang.CharSequence self = global::java.lang.CharSequence.Cast(@obj);
            global::groovy.lang.Closure condition = (global::groovy.lang.Closure)(objarr[0]);
            return global::org.ralnodor.groovy.runtime.StringGroovyMethods.dropWhile(self, condition).ToObject();
        }
    }
}
