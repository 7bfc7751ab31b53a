/*
 * Forwards eachLine on a System.String receiver to StringGroovyMethods.eachLine with objarr[0]
 * cast to Closure, returning the result object as is. doMethodInvoke coerces the array before the
 * casts and invoke does not.
 */
namespace org.ralnodor.groovy.runtime
{
    [global::IKVM.Attributes.SourceFile(null)]
    [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public)]
    public class StringEachLineMethod : global::org.ralnodor.groovy.reflection.GeneratedMetaMethod
    {
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public StringEachLineMethod(global::System.String str, global::org.ralnodor.groovy.reflection.CachedClass cc, global::java.lang.Class @c, global::java.lang.Class[] carr)
            : base(str, cc, @c, carr)
        {
        }
        
        /// <summary>
        /// Expects objarr to hold at least one element, the Closure; without it the indexing throws
        /// IndexOutOfRangeException.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override global::System.Object invoke(global::System.Object @obj, global::System.Object[] objarr)
        {
            // Casting the receiver to String rather than CharSequence binds the String overload of
            // eachLine.
            return global::org.ralnodor.groovy.runtime.StringGroovyMethods.eachLine((global::System.String)@obj, (global::groovy.lang.Closure)(objarr[0]));
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public sealed override global::System.Object doMethodInvoke(global::System.Object @obj, global::System.Object[] objarr)
        {
            // The closure comes from the coerced array returned here.
            objarr = base.coerceArgumentsToClasses(objarr);
            return global::org.ralnodor.groovy.runtime.StringGroovyMethods.eachLine((global::System.String)@obj, (global::groovy.lang.Closure)(objarr[0]));
        }
    }
}
