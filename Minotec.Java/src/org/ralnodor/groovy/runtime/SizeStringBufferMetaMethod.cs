/*
 * Exposes size on a StringBuffer target as a meta method with no arguments. Both entry points cast
 * the target to StringBuffer and box what StringGroovyMethods.size returns.
 */
namespace org.ralnodor.groovy.runtime
{
    public class SizeStringBufferMetaMethod : org.ralnodor.groovy.reflection.GeneratedMetaMethod
    {
        public SizeStringBufferMetaMethod(string name, org.ralnodor.groovy.reflection.CachedClass declaringClass, java.lang.Class returnType, java.lang.Class[] parameterTypes)
            : base(name, declaringClass, returnType, parameterTypes)
        {
        }

        public override object invoke(object target, object[] arguments)
        {
            return org.ralnodor.groovy.runtime.typehandling.DefaultTypeTransformation.box(StringGroovyMethods.size((java.lang.StringBuffer)target));
        }

        public sealed override object doMethodInvoke(object target, object[] arguments)
        {
            // Its result is discarded, because no argument takes part in the size call.
            coerceArgumentsToClasses(arguments);

            return org.ralnodor.groovy.runtime.typehandling.DefaultTypeTransformation.box(StringGroovyMethods.size((java.lang.StringBuffer)target));
        }
    }
}
