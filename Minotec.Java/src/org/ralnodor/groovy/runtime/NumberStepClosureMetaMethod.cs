/*
 * Exposes DefaultGroovyMethods.step for a Number receiver, two Number arguments and a Closure, as
 * a GeneratedMetaMethod. Both overrides return null after the call.
 */
using System.Runtime.CompilerServices;
using global::System;


namespace org.ralnodor.groovy.runtime
{
    public class NumberStepClosureMetaMethod : org.ralnodor.groovy.reflection.GeneratedMetaMethod
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public NumberStepClosureMetaMethod(System.String str, org.ralnodor.groovy.reflection.CachedClass cc, java.lang.Class c, java.lang.Class[] carr)
            : 
            base(str, cc, c, carr)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override System.Object invoke(System.Object obj, System.Object[] objarr)
        {
            // Arguments are read by position: objarr[0] and objarr[1] as Number, and objarr[2] as
            // Closure. An array with fewer than three elements throws IndexOutOfRangeException.
            DefaultGroovyMethods.step((java.lang.Number)obj, (java.lang.Number)objarr[0], (java.lang.Number)objarr[1], (global::groovy.lang.Closure)objarr[2]);
            // The override must yield a System.Object, and nothing from step is kept, so null is
            // returned.
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public sealed override System.Object doMethodInvoke(System.Object obj, System.Object[] objarr)
        {
            objarr = coerceArgumentsToClasses(objarr);
            DefaultGroovyMethods.step((java.lang.Number)obj, (java.lang.Number)objarr[0], (java.lang.Number)objarr[1], (global::groovy.lang.Closure)objarr[2]);
            return null;
        }
    }
}
