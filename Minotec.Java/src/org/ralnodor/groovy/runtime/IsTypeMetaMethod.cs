/*
 * Compares the receiver with one argument through DefaultGroovyMethods.@is and boxes the bool
 * result. The @ prefix is needed because is is a C# keyword.
 */
namespace org.ralnodor.groovy.runtime {
    using IKVM.Attributes;
    using org.ralnodor.groovy.runtime.typehandling;

    [SourceFile(null)]
    [Modifiers(Modifiers.Public)]
    public class IsTypeMetaMethod : org.ralnodor.groovy.reflection.GeneratedMetaMethod {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public IsTypeMetaMethod(string str, org.ralnodor.groovy.reflection.CachedClass cc, java.lang.Class c, java.lang.Class[] carr) : base(str, cc, c, carr) { }

        /// <summary>
        /// Neither the receiver nor objarr[0] is cast, so any types pass through. objarr must still
        /// hold at least one element, or the index throws IndexOutOfRangeException.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override object invoke(object obj, object[] objarr) { return DefaultTypeTransformation.box(DefaultGroovyMethods.@is(obj, objarr[0])); }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override sealed object doMethodInvoke(object obj, object[] objarr) { objarr = coerceArgumentsToClasses(objarr); return DefaultTypeTransformation.box(DefaultGroovyMethods.@is(obj, objarr[0])); }
    }
}
