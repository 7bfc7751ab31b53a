/*
 * Calls a method by name on any receiver through DefaultGroovyMethods.invokeMethod. The name comes
 * from the first argument and the call's arguments from the second.
 */
namespace org.ralnodor.groovy.runtime {
    using IKVM.Attributes;

    [SourceFile(null)]
    [Modifiers(Modifiers.Public)]
    public class InvokeMethodByNameMetaMethod : org.ralnodor.groovy.reflection.GeneratedMetaMethod {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public InvokeMethodByNameMetaMethod(string str, org.ralnodor.groovy.reflection.CachedClass cc, java.lang.Class c, java.lang.Class[] carr) : base(str, cc, c, carr) { }

        /// <summary>
        /// Needs at least two elements in objarr: slot 0 a string or null, slot 1 passed on as any
        /// object. With only one element, objarr[1] throws IndexOutOfRangeException.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override object invoke(object obj, object[] objarr) { return DefaultGroovyMethods.invokeMethod(obj, (string) objarr[0], objarr[1]); }

        /// <summary>
        /// Coerces the arguments and reassigns objarr, so both the name and the passed-on arguments
        /// are the converted values.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override sealed object doMethodInvoke(object obj, object[] objarr) { objarr = coerceArgumentsToClasses(objarr); return DefaultGroovyMethods.invokeMethod(obj, (string) objarr[0], objarr[1]); }
    }
}
