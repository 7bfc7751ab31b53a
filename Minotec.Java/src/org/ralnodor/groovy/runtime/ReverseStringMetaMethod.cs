/*
 * Exposes reverse on a string target as a meta method with no arguments. Both entry points cast
 * the target to string and return reverse's result directly, with no ToObject step.
 */
namespace org.ralnodor.groovy.runtime
{
    public class ReverseStringMetaMethod : org.ralnodor.groovy.reflection.GeneratedMetaMethod
    {
        public ReverseStringMetaMethod(string name, org.ralnodor.groovy.reflection.CachedClass declaringClass, java.lang.Class returnType, java.lang.Class[] parameterTypes)
            : base(name, declaringClass, returnType, parameterTypes)
        {
        }

        public override object invoke(object target, object[] arguments)
        {
            return StringGroovyMethods.reverse((string)target);
        }

        public sealed override object doMethodInvoke(object target, object[] arguments)
        {
            // Its result is unused, since reverse takes only the target.
            coerceArgumentsToClasses(arguments);

            return StringGroovyMethods.reverse((string)target);
        }
    }
}
