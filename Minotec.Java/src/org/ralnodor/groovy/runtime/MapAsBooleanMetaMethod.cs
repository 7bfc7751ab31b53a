/*
 * Gives the truth value of a Map receiver. DefaultGroovyMethods.asBoolean decides, and
 * DefaultTypeTransformation.box turns the bool into the object returned to the caller.
 */
namespace org.ralnodor.groovy.runtime {
    using IKVM.Attributes;
    using org.ralnodor.groovy.runtime.typehandling;

    [SourceFile(null)]
    [Modifiers(Modifiers.Public)]
    public class MapAsBooleanMetaMethod : org.ralnodor.groovy.reflection.GeneratedMetaMethod {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public MapAsBooleanMetaMethod(string str, org.ralnodor.groovy.reflection.CachedClass cc, java.lang.Class c, java.lang.Class[] carr) : base(str, cc, c, carr) { }

        /// <summary>
        /// Reads only the receiver, cast to java.util.Map, and ignores objarr. A non-Map receiver
        /// throws InvalidCastException; null passes the cast on to asBoolean.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override object invoke(object obj, object[] objarr) { return DefaultTypeTransformation.box(DefaultGroovyMethods.asBoolean((java.util.Map) obj)); }

        /// <summary>
        /// Runs the inherited coercion step first, then returns the same boxed value as invoke.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override sealed object doMethodInvoke(object obj, object[] objarr) { coerceArgumentsToClasses(objarr); return DefaultTypeTransformation.box(DefaultGroovyMethods.asBoolean((java.util.Map) obj)); }
    }
}
