/*
 * Binds StringGroovyMethods.count to a meta method that takes a CharSequence receiver and one
 * CharSequence argument and returns the count as a boxed int. invoke casts the raw arguments
 * directly, while doMethodInvoke first runs coerceArgumentsToClasses and works on the array it
 * returns.
 */
namespace org.ralnodor.groovy.runtime
{
    [global::IKVM.Attributes.SourceFile(null)]
    [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public)]
    public class CharSequenceCountMethod : global::org.ralnodor.groovy.reflection.GeneratedMetaMethod
    {
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public CharSequenceCountMethod(global::System.String str, global::org.ralnodor.groovy.reflection.CachedClass cc, global::java.lang.Class @c, global::java.lang.Class[] carr)
            : base(str, cc, @c, carr)
        {
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override global::System.Object invoke(global::System.Object @obj, global::System.Object[] objarr)
        {
            global::java.lang.CharSequence self = global::java.lang.CharSequence.Cast(@obj);
            // Only objarr[0] is read: an empty array throws IndexOutOfRangeException here, and any
            // extra elements are ignored.
            global::java.lang.CharSequence text = global::java.lang.CharSequence.Cast(objarr[0]);
            // box wraps the primitive int so it can travel back through the Object return type.
            return global::org.ralnodor.groovy.runtime.typehandling.DefaultTypeTransformation.box(global::org.ralnodor.groovy.runtime.StringGroovyMethods.count(self, text));
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public sealed override global::System.Object doMethodInvoke(global::System.Object @obj, global::System.Object[] objarr)
        {
            // The reassignment matters, because reading from the old array would skip whatever
            // conversion coerceArgumentsToClasses performed.
            objarr = base.coerceArgumentsToClasses(objarr);
            global::java.lang.CharSequence self = global::java.lang.CharSequence.Cast(@obj);
            global::java.lang.CharSequence text = global::java.lang.CharSequence.Cast(objarr[0]);
            return global::org.ralnodor.groovy.runtime.typehandling.DefaultTypeTransformation.box(global::org.ralnodor.groovy.runtime.StringGroovyMethods.count(self, text));
        }
    }
}
