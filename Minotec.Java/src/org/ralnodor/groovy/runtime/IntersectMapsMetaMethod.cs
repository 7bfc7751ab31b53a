/*
 * Intersects two Maps through DefaultGroovyMethods.intersect. The receiver and the first argument
 * are both cast to java.util.Map.
 */
namespace org.ralnodor.groovy.runtime {
    using IKVM.Attributes;

    [SourceFile(null)]
    [Modifiers(Modifiers.Public)]
    public class IntersectMapsMetaMethod : org.ralnodor.groovy.reflection.GeneratedMetaMethod {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public IntersectMapsMetaMethod(string str, org.ralnodor.groovy.reflection.CachedClass cc, java.lang.Class c, java.lang.Class[] carr) : base(str, cc, c, carr) { }

        /// <summary>
        /// objarr must hold at least one element, a java.util.Map or null. A Collection argument
        /// throws InvalidCastException at the cast.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override object invoke(object obj, object[] objarr) { return DefaultGroovyMethods.intersect((java.util.Map) obj, (java.util.Map) objarr[0]); }

        /// <summary>
        /// Replaces objarr with the coerced array, so the map cast at index 0 is the converted one.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override sealed object doMethodInvoke(object obj, object[] objarr) { objarr = coerceArgumentsToClasses(objarr); return DefaultGroovyMethods.intersect((java.util.Map) obj, (java.util.Map) objarr[0]); }
    }
}
