/*
 * Calls the String eachLine overload that takes an int and a Closure: the int comes from objarr[0]
 * through intUnbox and the Closure from objarr[1]. The result object is returned unchanged, and
 * doMethodInvoke coerces the array first.
 */
namespace org.ralnodor.groovy.runtime
{
    [global::IKVM.Attributes.SourceFile(null)]
    [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public)]
    public class StringEachLineStartingAtMethod : global::org.ralnodor.groovy.reflection.GeneratedMetaMethod
    {
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public StringEachLineStartingAtMethod(global::System.String str, global::org.ralnodor.groovy.reflection.CachedClass cc, global::java.lang.Class @c, global::java.lang.Class[] carr)
            : base(str, cc, @c, carr)
        {
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override global::System.Object invoke(global::System.Object @obj, global::System.Object[] objarr)
        {
            // C# evaluates arguments left to right, so intUnbox on slot 0 runs before the Closure
            // cast on slot 1; for objarr = {3, closure}, eachLine receives 3 and the closure.
            return global::org.ralnodor.groovy.runtime.StringGroovyMethods.eachLine((global::System.String)@obj, global::org.ralnodor.groovy.runtime.typehandling.DefaultTypeTransformation.intUnbox(objarr[0]), (global::groovy.lang.Closure)(objarr[1]));
        }
        
        /// <summary>
        /// Sealed, which keeps coercion ahead of the unpacking.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public sealed override global::System.Object doMethodInvoke(global::System.Object @obj, global::System.Object[] objarr)
        {
            // Both slots are read from this coerced array.
            objarr = base.coerceArgumentsToClasses(objarr);
            return global::org.ralnodor.groovy.runtime.StringGroovyMethods.eachLine((global::System.String)@obj, global::org.ralnodor.groovy.runtime.typehandling.DefaultTypeTransformation.intUnbox(objarr[0]), (global::groovy.lang.Closure)(objarr[1]));
        }
    }
}
