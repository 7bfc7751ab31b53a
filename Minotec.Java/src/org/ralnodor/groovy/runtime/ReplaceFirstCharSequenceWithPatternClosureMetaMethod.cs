/*
 * Exposes a replaceFirst overload on a CharSequence target as a meta method, taking a Pattern and
 * a Closure. Both entry points unpack the target and two arguments the same way and return
 * whatever StringGroovyMethods.replaceFirst returns. The only difference is that doMethodInvoke
 * reads the arguments from the array that coerceArgumentsToClasses returns.
 */
namespace org.ralnodor.groovy.runtime
{
    public class ReplaceFirstCharSequenceWithPatternClosureMetaMethod : org.ralnodor.groovy.reflection.GeneratedMetaMethod
    {
        public ReplaceFirstCharSequenceWithPatternClosureMetaMethod(string name, org.ralnodor.groovy.reflection.CachedClass declaringClass, java.lang.Class returnType, java.lang.Class[] parameterTypes)
            : base(name, declaringClass, returnType, parameterTypes)
        {
        }

        public override object invoke(object target, object[] arguments)
        {
            // The target goes through CharSequence.Cast rather than a plain cast. The Pattern and
            // Closure use C# casts, which throw InvalidCastException on a non-null value of the
            // wrong type.
            java.lang.CharSequence item = java.lang.CharSequence.Cast(target);
            java.util.regex.Pattern pattern = (java.util.regex.Pattern)arguments[0];
            global::groovy.lang.Closure closure = (global::groovy.lang.Closure)arguments[1];

            return StringGroovyMethods.replaceFirst(item, pattern, closure);
        }

        public sealed override object doMethodInvoke(object target, object[] arguments)
        {
            // Position matters after coercion: index 0 must hold the Pattern and index 1 the
            // Closure, or the casts below fail.
            object[] coercionResult = coerceArgumentsToClasses(arguments);

            java.lang.CharSequence item = java.lang.CharSequence.Cast(target);
            java.util.regex.Pattern pattern = (java.util.regex.Pattern)coercionResult[0];
            global::groovy.lang.Closure closure = (global::groovy.lang.Closure)coercionResult[1];

            return StringGroovyMethods.replaceFirst(item, pattern, closure);
        }
    }
}
