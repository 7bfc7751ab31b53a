/*
 * Exposes splitEachLine on a string target as a meta method, with a string regex and a Closure.
 * Both entry points use plain C# casts and return splitEachLine's result.
 */
namespace org.ralnodor.groovy.runtime
{
    public class SplitEachLineStringWithClosureMetaMethod : org.ralnodor.groovy.reflection.GeneratedMetaMethod
    {
        public SplitEachLineStringWithClosureMetaMethod(string name, org.ralnodor.groovy.reflection.CachedClass declaringClass, java.lang.Class returnType, java.lang.Class[] parameterTypes)
            : base(name, declaringClass, returnType, parameterTypes)
        {
        }

        public override object invoke(object target, object[] arguments)
        {
            return StringGroovyMethods.splitEachLine((string)target, (string)arguments[0], (global::groovy.lang.Closure)arguments[1]);
        }

        public sealed override object doMethodInvoke(object target, object[] arguments)
        {
            // A null regex or closure passes its cast as null; a wrong non-null type throws
            // InvalidCastException.
            object[] coercionResult = coerceArgumentsToClasses(arguments);

            return StringGroovyMethods.splitEachLine((string)target, (string)coercionResult[0], (global::groovy.lang.Closure)coercionResult[1]);
        }
    }
}
