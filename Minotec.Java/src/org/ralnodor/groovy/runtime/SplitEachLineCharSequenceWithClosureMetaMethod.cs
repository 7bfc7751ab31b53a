/*
 * Exposes splitEachLine on a CharSequence target as a meta method, with a regex given as a
 * CharSequence and a Closure. The target and regex go through CharSequence.Cast, while the Closure
 * uses a C# cast. Both entry points return splitEachLine's result; doMethodInvoke reads the two
 * arguments from the coerced array.
 */
namespace org.ralnodor.groovy.runtime
{
    public class SplitEachLineCharSequenceWithClosureMetaMethod : org.ralnodor.groovy.reflection.GeneratedMetaMethod
    {
        public SplitEachLineCharSequenceWithClosureMetaMethod(string name, org.ralnodor.groovy.reflection.CachedClass declaringClass, java.lang.Class returnType, java.lang.Class[] parameterTypes)
            : base(name, declaringClass, returnType, parameterTypes)
        {
        }

        public override object invoke(object target, object[] arguments)
        {
            java.lang.CharSequence item = java.lang.CharSequence.Cast(target);
            java.lang.CharSequence regex = java.lang.CharSequence.Cast(arguments[0]);
            global::groovy.lang.Closure closure = (global::groovy.lang.Closure)arguments[1];

            return StringGroovyMethods.splitEachLine(item, regex, closure);
        }

        public sealed override object doMethodInvoke(object target, object[] arguments)
        {
            // The coerced array must keep the regex at index 0 and the Closure at index 1. A
            // non-Closure at index 1 throws InvalidCastException.
            object[] coercionResult = coerceArgumentsToClasses(arguments);

            java.lang.CharSequence item = java.lang.CharSequence.Cast(target);
            java.lang.CharSequence regex = java.lang.CharSequence.Cast(coercionResult[0]);
            global::groovy.lang.Closure closure = (global::groovy.lang.Closure)coercionResult[1];

            return StringGroovyMethods.splitEachLine(item, regex, closure);
        }
    }
}
