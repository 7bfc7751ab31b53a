/*
 * Exposes a replaceFirst overload as a meta method, with a CharSequence target, a regex and a
 * replacement. All three values are converted with CharSequence.Cast rather than C# casts. Both
 * entry points pass them to StringGroovyMethods.replaceFirst and return its result; doMethodInvoke
 * first replaces the arguments with those from coerceArgumentsToClasses.
 */
namespace org.ralnodor.groovy.runtime
{
    public class ReplaceFirstCharSequenceWithStringMetaMethod : org.ralnodor.groovy.reflection.GeneratedMetaMethod
    {
        public ReplaceFirstCharSequenceWithStringMetaMethod(string name, org.ralnodor.groovy.reflection.CachedClass declaringClass, java.lang.Class returnType, java.lang.Class[] parameterTypes)
            : base(name, declaringClass, returnType, parameterTypes)
        {
        }

        public override object invoke(object target, object[] arguments)
        {
            java.lang.CharSequence item = java.lang.CharSequence.Cast(target);
            java.lang.CharSequence regex = java.lang.CharSequence.Cast(arguments[0]);
            java.lang.CharSequence replacement = java.lang.CharSequence.Cast(arguments[1]);

            return StringGroovyMethods.replaceFirst(item, regex, replacement);
        }

        public sealed override object doMethodInvoke(object target, object[] arguments)
        {
            // The coerced array must keep the regex at index 0 and the replacement at index 1.
            // Swapping them would silently use the replacement text as the pattern.
            object[] coercionResult = coerceArgumentsToClasses(arguments);

            java.lang.CharSequence item = java.lang.CharSequence.Cast(target);
            java.lang.CharSequence regex = java.lang.CharSequence.Cast(coercionResult[0]);
            java.lang.CharSequence replacement = java.lang.CharSequence.Cast(coercionResult[1]);

            return StringGroovyMethods.replaceFirst(item, regex, replacement);
        }
    }
}
