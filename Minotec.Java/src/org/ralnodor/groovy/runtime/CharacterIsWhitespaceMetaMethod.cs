/*
 * Answers whether a Character receiver is whitespace. DefaultGroovyMethods.isWhitespace decides,
 * and DefaultTypeTransformation.box turns the bool into the object returned to the caller.
 */
namespace org.ralnodor.groovy.runtime {
    using IKVM.Attributes;
    using org.ralnodor.groovy.runtime.typehandling;

    [SourceFile(null)]
    [Modifiers(Modifiers.Public)]
    public class CharacterIsWhitespaceMetaMethod : org.ralnodor.groovy.reflection.GeneratedMetaMethod {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public CharacterIsWhitespaceMetaMethod(string str, org.ralnodor.groovy.reflection.CachedClass cc, java.lang.Class c, java.lang.Class[] carr) : base(str, cc, c, carr) { }

        /// <summary>
        /// Reads only the receiver and never objarr. A non-Character receiver throws
        /// InvalidCastException at the cast, while null passes through to isWhitespace.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override object invoke(object obj, object[] objarr) { return DefaultTypeTransformation.box(DefaultGroovyMethods.isWhitespace((java.lang.Character) obj)); }

        /// <summary>
        /// Coerces the arguments first, then returns the same boxed whitespace test as invoke.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override sealed object doMethodInvoke(object obj, object[] objarr) { coerceArgumentsToClasses(objarr); return DefaultTypeTransformation.box(DefaultGroovyMethods.isWhitespace((java.lang.Character) obj)); }
    }
}
