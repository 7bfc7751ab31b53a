/*
 * Exposes the no-argument split on a GString target as a meta method. Both entry points cast the
 * target to GString and return StringGroovyMethods.split's result.
 */
namespace org.ralnodor.groovy.runtime
{
    public class SplitGStringMetaMethod : org.ralnodor.groovy.reflection.GeneratedMetaMethod
    {
        public SplitGStringMetaMethod(string name, org.ralnodor.groovy.reflection.CachedClass declaringClass, java.lang.Class returnType, java.lang.Class[] parameterTypes)
            : base(name, declaringClass, returnType, parameterTypes)
        {
        }

        public override object invoke(object target, object[] arguments)
        {
            return StringGroovyMethods.split((global::groovy.lang.GString)target);
        }

        public sealed override object doMethodInvoke(object target, object[] arguments)
        {
            // Its result is discarded; the target is the only input to split.
            coerceArgumentsToClasses(arguments);

            return StringGroovyMethods.split((global::groovy.lang.GString)target);
        }
    }
}
