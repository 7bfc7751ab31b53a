/*
 * Exposes replaceFirst on a string target, with a string regex and a Closure, as a meta method.
 * Both entry points use plain C# casts and return replaceFirst's result unchanged.
 */
namespace org.ralnodor.groovy.runtime
{
    public class ReplaceFirstStringWithClosureMetaMethod : org.ralnodor.groovy.reflection.GeneratedMetaMethod
    {
        public ReplaceFirstStringWithClosureMetaMethod(string name, org.ralnodor.groovy.reflection.CachedClass declaringClass, java.lang.Class returnType, java.lang.Class[] parameterTypes)
            : base(name, declaringClass, returnType, parameterTypes)
        {
        }

        public override object invoke(object target, object[] arguments)
        {
            return StringGroovyMethods.replaceFirst((string)target, (string)arguments[0], (global::groovy.lang.Closure)arguments[1]);
        }

        public sealed override object doMethodInvoke(object target, object[] arguments)
        {
            // Casting null to string yields null without throwing, so a null regex reaches
            // replaceFirst as-is; a wrong non-null type throws InvalidCastException.
            object[] coercionResult = coerceArgumentsToClasses(arguments);

            return StringGroovyMethods.replaceFirst((string)target, (string)coercionResult[0], (global::groovy.lang.Closure)coercionResult[1]);
        }
    }
}
