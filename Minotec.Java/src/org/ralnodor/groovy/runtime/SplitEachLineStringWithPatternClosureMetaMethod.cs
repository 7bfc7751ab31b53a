/*
 * Exposes splitEachLine on a string target as a meta method, with a Pattern and a Closure. invoke
 * casts the raw arguments, while doMethodInvoke casts the array returned by
 * coerceArgumentsToClasses.
 */
namespace org.ralnodor.groovy.runtime
{
    public class SplitEachLineStringWithPatternClosureMetaMethod : org.ralnodor.groovy.reflection.GeneratedMetaMethod
    {
        public SplitEachLineStringWithPatternClosureMetaMethod(string name, org.ralnodor.groovy.reflection.CachedClass declaringClass, java.lang.Class returnType, java.lang.Class[] parameterTypes)
            : base(name, declaringClass, returnType, parameterTypes)
        {
        }

        public override object invoke(object target, object[] arguments)
        {
            return StringGroovyMethods.splitEachLine((string)target, (java.util.regex.Pattern)arguments[0], (global::groovy.lang.Closure)arguments[1]);
        }

        public sealed override object doMethodInvoke(object target, object[] arguments)
        {
            // The Pattern must sit at index 0 and the Closure at index 1 of the coerced array.
            object[] coercionResult = coerceArgumentsToClasses(arguments);

            return StringGroovyMethods.splitEachLine((string)target, (java.util.regex.Pattern)coercionResult[0], (global::groovy.lang.Closure)coercionResult[1]);
        }
    }
}
