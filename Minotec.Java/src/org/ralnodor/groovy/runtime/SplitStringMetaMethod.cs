/*
 * Exposes the no-argument split on a string target as a meta method. Both entry points cast the
 * target to string and return split's result.
 */
namespace org.ralnodor.groovy.runtime
{
    public class SplitStringMetaMethod : org.ralnodor.groovy.reflection.GeneratedMetaMethod
    {
        public SplitStringMetaMethod(string name, org.ralnodor.groovy.reflection.CachedClass declaringClass, java.lang.Class returnType, java.lang.Class[] parameterTypes)
            : base(name, declaringClass, returnType, parameterTypes)
        {
        }

        public override object invoke(object target, object[] arguments)
        {
            return StringGroovyMethods.split((string)target);
        }

        public sealed override object doMethodInvoke(object target, object[] arguments)
        {
            // Its result is unused, because split reads only the target.
            coerceArgumentsToClasses(arguments);

            return StringGroovyMethods.split((string)target);
        }
    }
}
