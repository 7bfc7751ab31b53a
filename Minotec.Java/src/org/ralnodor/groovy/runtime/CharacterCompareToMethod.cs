/*
 * Exposes DefaultGroovyMethods.compareTo for two java.lang.Character values. The receiver and
 * objarr[0] are cast to Character and compared, and the int result is boxed for the Object return.
 * doMethodInvoke coerces the argument array before casting, while invoke casts the raw values.
 */
namespace org.ralnodor.groovy.runtime
{
    [global::IKVM.Attributes.SourceFile(null)]
    [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public)]
    public class CharacterCompareToMethod : global::org.ralnodor.groovy.reflection.GeneratedMetaMethod
    {
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public CharacterCompareToMethod(global::System.String str, global::org.ralnodor.groovy.reflection.CachedClass cc, global::java.lang.Class @c, global::java.lang.Class[] carr)
            : base(str, cc, @c, carr)
        {
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override global::System.Object invoke(global::System.Object @obj, global::System.Object[] objarr)
        {
            // Both casts are plain C# casts, so a receiver or argument that is not a Character
            // throws InvalidCastException before compareTo runs.
            return global::org.ralnodor.groovy.runtime.typehandling.DefaultTypeTransformation.box(global::org.ralnodor.groovy.runtime.DefaultGroovyMethods.compareTo((global::java.lang.Character)@obj, (global::java.lang.Character)objarr[0]));
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public sealed override global::System.Object doMethodInvoke(global::System.Object @obj, global::System.Object[] objarr)
        {
            // The cast below uses the coerced array, so any conversion coerceArgumentsToClasses
            // makes is what reaches compareTo.
            objarr = base.coerceArgumentsToClasses(objarr);
            return global::org.ralnodor.groovy.runtime.typehandling.DefaultTypeTransformation.box(global::org.ralnodor.groovy.runtime.DefaultGroovyMethods.compareTo((global::java.lang.Character)@obj, (global::java.lang.Character)objarr[0]));
        }
    }
}
