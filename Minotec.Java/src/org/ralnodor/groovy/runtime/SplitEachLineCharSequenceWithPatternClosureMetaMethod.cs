/*
 * Exposes splitEachLine on a CharSequence target as a meta method, with a precompiled Pattern and
 * a Closure. The target uses CharSequence.Cast, and both arguments use C# casts. Both entry points
 * forward to StringGroovyMethods.splitEachLine and return its result.
 */
namespace org.ralnodor.groovy.runtime
{
    public class SplitEachLineCharSequenceWithPatternClosureMetaMethod : org.ralnodor.groovy.reflection.GeneratedMetaMethod
    {
        public SplitEachLineCharSequenceWithPatternClosureMetaMethod(string name, org.ralnodor.groovy.reflection.CachedClass declaringClass, java.lang.Class returnType, java.lang.Class[] parameterTypes)
            : base(name, declaringClass, returnType, parameterTypes)
        {
        }

        public override object invoke(object target, object[] arguments)
        {
            java.lang.CharSequence item = java.lang.CharSequence.Cast(target);
            java.util.regex.Pattern pattern = (java.util.regex.Pattern)arguments[0];
            global::groovy.lang.Closure closure = (global::groovy.lang.Closure)arguments[1];

            return StringGroovyMethods.splitEachLine(item, pattern, closure);
        }

        public sealed override object doMethodInvoke(object target, object[] arguments)
        {
            // doMethodInvoke reads the Pattern and Closure from coerceArgumentsToClasses' result
            // rather than from the raw arguments. Only that difference separates it from invoke.
            object[] coercionResult = coerceArgumentsToClasses(arguments);

            java.lang.CharSequence item = java.lang.CharSequence.Cast(target);
            java.util.regex.Pattern pattern = (java.util.regex.Pattern)coercionResult[0];
            global::groovy.lang.Closure closure = (global::groovy.lang.Closure)coercionResult[1];

            return StringGroovyMethods.splitEachLine(item, pattern, closure);
        }
    }
}
