/*
 * Exposes reverse on a CharSequence target as a meta method taking no arguments. The target is
 * converted with CharSequence.Cast, and the value from StringGroovyMethods.reverse goes through
 * ToObject before it is returned.
 */
namespace org.ralnodor.groovy.runtime
{
    public class ReverseCharSequenceMetaMethod : org.ralnodor.groovy.reflection.GeneratedMetaMethod
    {
        public ReverseCharSequenceMetaMethod(string name, org.ralnodor.groovy.reflection.CachedClass declaringClass, java.lang.Class returnType, java.lang.Class[] parameterTypes)
            : base(name, declaringClass, returnType, parameterTypes)
        {
        }

        public override object invoke(object target, object[] arguments)
        {
            java.lang.CharSequence item = java.lang.CharSequence.Cast(target);

            return StringGroovyMethods.reverse(item).ToObject();
        }

        public sealed override object doMethodInvoke(object target, object[] arguments)
        {
            // The coerced array is discarded, because no argument is read; only the target feeds
            // reverse.
            coerceArgumentsToClasses(arguments);

            java.lang.CharSequence item = java.lang.CharSequence.Cast(target);

            return StringGroovyMethods.reverse(item).ToObject();
        }
    }
}
