/*
 * Forwards combinations on a java.lang.Iterable receiver to DefaultGroovyMethods.combinations with
 * objarr[0] as a Closure, returning the result object unchanged. The two entry points differ only
 * in whether coerceArgumentsToClasses runs first.
 */
namespace org.ralnodor.groovy.runtime
{
    [global::IKVM.Attributes.SourceFile(null)]
    [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public)]
    public class IterableCombinationsMethod : global::org.ralnodor.groovy.reflection.GeneratedMetaMethod
    {
        /// <summary>
        /// Passes the descriptor values to the base constructor; this class declares no fields.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public IterableCombinationsMethod(global::System.String str, global::org.ralnodor.groovy.reflection.CachedClass cc, global::java.lang.Class @c, global::java.lang.Class[] carr)
            : base(str, cc, @c, carr)
        {
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override global::System.Object invoke(global::System.Object @obj, global::System.Object[] objarr)
        {
            // There are no locals or boxing: the receiver and closure are cast inline and the
            // call's reference result is returned directly, and a wrong receiver type throws
            // InvalidCastException.
            return global::org.ralnodor.groovy.runtime.DefaultGroovyMethods.combinations((global::java.lang.Iterable)@obj, (global::groovy.lang.Closure)(objarr[0]));
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public sealed override global::System.Object doMethodInvoke(global::System.Object @obj, global::System.Object[] objarr)
        {
            // The Closure cast reads from this coerced array.
            objarr = base.coerceArgumentsToClasses(objarr);
            return global::org.ralnodor.groovy.runtime.DefaultGroovyMethods.combinations((global::java.lang.Iterable)@obj, (global::groovy.lang.Closure)(objarr[0]));
        }
    }
}
