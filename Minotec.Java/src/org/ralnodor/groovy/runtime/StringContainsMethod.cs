/*
 * This variant of contains takes a System.String receiver and a String argument. Both are cast
 * with C# casts rather than CharSequence.Cast, passed to StringGroovyMethods.contains, and the
 * boolean result is boxed. Because the static types are String, the call binds to the String
 * overload of contains.
 */
namespace org.ralnodor.groovy.runtime
{
    [global::IKVM.Attributes.SourceFile(null)]
    [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public)]
    public class StringContainsMethod : global::org.ralnodor.groovy.reflection.GeneratedMetaMethod
    {
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public StringContainsMethod(global::System.String str, global::org.ralnodor.groovy.reflection.CachedClass cc, global::java.lang.Class @c, global::java.lang.Class[] carr)
            : base(str, cc, @c, carr)
        {
        }
        
        /// <summary>
        /// Nothing converts the arguments on this path, so they must already be strings.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override global::System.Object invoke(global::System.Object @obj, global::System.Object[] objarr)
        {
            // A receiver or argument that is not a System.String throws InvalidCastException,
            // while null passes the cast and reaches contains.
            return global::org.ralnodor.groovy.runtime.typehandling.DefaultTypeTransformation.box(global::org.ralnodor.groovy.runtime.StringGroovyMethods.contains((global::System.String)@obj, (global::System.String)objarr[0]));
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public sealed override global::System.Object doMethodInvoke(global::System.Object @obj, global::System.Object[] objarr)
        {
            // Uses the coerced array so the String cast sees converted values.
            objarr = base.coerceArgumentsToClasses(objarr);
            return global::org.ralnodor.groovy.runtime.typehandling.DefaultTypeTransformation.box(global::org.ralnodor.groovy.runtime.StringGroovyMethods.contains((global::System.String)@obj, (global::System.String)objarr[0]));
        }
    }
}
