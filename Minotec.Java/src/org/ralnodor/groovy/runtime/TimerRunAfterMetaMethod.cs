/*
 * Calls DefaultGroovyMethods.runAfter for a java.util.Timer receiver with an int unboxed from the
 * first argument and a Closure cast from the second, and returns that call's result.
 */
using groovy.lang;
using IKVM.Attributes;
using java.lang;
using org.ralnodor.groovy.reflection;
using org.ralnodor.groovy.runtime.typehandling;
using System.Runtime.CompilerServices;

namespace org.ralnodor.groovy.runtime
{
    [Modifiers(IKVM.Attributes.Modifiers.Public)]
    [SourceFile(null)]
    public class TimerRunAfterMetaMethod : GeneratedMetaMethod
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public TimerRunAfterMetaMethod(string str, CachedClass cc, Class c, Class[] carr)
            : base(str, cc, c, carr)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override object invoke(object obj, object[] objarr)
        {
            // With objarr {500, c}, intUnbox yields 500 and runAfter(timer, 500, c) is called.
            // Fewer than two elements throw IndexOutOfRangeException.
            return DefaultGroovyMethods.runAfter((java.util.Timer)obj, DefaultTypeTransformation.intUnbox(objarr[0]), (Closure)objarr[1]);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public sealed override object doMethodInvoke(object obj, object[] objarr)
        {
            // Both reads use the coerced array.
            objarr = coerceArgumentsToClasses(objarr);
            return DefaultGroovyMethods.runAfter((java.util.Timer)obj, DefaultTypeTransformation.intUnbox(objarr[0]), (Closure)objarr[1]);
        }
    }
}
