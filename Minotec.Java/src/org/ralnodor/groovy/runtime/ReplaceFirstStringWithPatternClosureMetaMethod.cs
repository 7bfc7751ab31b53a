/*
 * Exposes replaceFirst on a string target, with a precompiled Pattern and a Closure, as a meta
 * method. invoke casts the raw arguments. doMethodInvoke casts the array returned by
 * coerceArgumentsToClasses, so arguments that coercion converts can still match the casts.
 */
namespace org.ralnodor.groovy.runtime
{
    public class ReplaceFirstStringWithPatternClosureMetaMethod : org.ralnodor.groovy.reflection.GeneratedMetaMethod
    {
        public ReplaceFirstStringWithPatternClosureMetaMethod(string name, org.ralnodor.groovy.reflection.CachedClass declaringClass, java.lang.Class returnType, java.lang.Class[] parameterTypes)
            : base(name, declaringClass, returnType, parameterTypes)
        {
        }

        public override object invoke(object target, object[] arguments)
        {
            return StringGroovyMethods.replaceFirst((string)target, (java.util.regex.Pattern)arguments[0], (global::groovy.lang.Closure)arguments[1]);
        }

        public sealed override object doMethodInvoke(object target, object[] arguments)
        {
            // The Pattern is expected at index 0 and the Closure at index 1 of the coerced array.
            object[] coercionResult = coerceArgumentsToClasses(arguments);

            return StringGroovyMethods.replaceFirst((string)target, (java.util.regex.Pattern)coercionResult[0], (global::groovy.lang.Closure)coercionResult[1]);
        }
    }
}
