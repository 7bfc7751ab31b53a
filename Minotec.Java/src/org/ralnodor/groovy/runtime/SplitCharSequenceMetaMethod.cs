/*
 * Exposes the no-argument split on a CharSequence target as a meta method. The target is converted
 * with CharSequence.Cast, and StringGroovyMethods.split's result is returned unchanged.
 */
namespace org.ralnodor.groovy.runtime
{
    public class SplitCharSequenceMetaMethod : org.ralnodor.groovy.reflection.GeneratedMetaMethod
    {
        public SplitCharSequenceMetaMethod(string name, org.ralnodor.groovy.reflection.CachedClass declaringClass, java.lang.Class returnType, java.lang.Class[] parameterTypes)
            : base(name, declaringClass, returnType, parameterTypes)
        {
        }

        public override object invoke(object target, object[] arguments)
        {
            java.lang.CharSequence item = java.lang.CharSequence.Cast(target);

            return StringGroovyMethods.split(item);
        }

        public sealed override object doMethodInvoke(object target, object[] arguments)
        {
            // Its result is discarded, because this split overload takes only the target.
            coerceArgumentsToClasses(arguments);

            java.lang.CharSequence item = java.lang.CharSequence.Cast(target);

            return StringGroovyMethods.split(item);
        }
    }
}
