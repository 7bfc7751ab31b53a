/*
 * Exposes size on a string target as a meta method with no arguments. Both entry points cast the
 * target to string and box size's return value.
 */
namespace org.ralnodor.groovy.runtime
{
    public class SizeStringMetaMethod : org.ralnodor.groovy.reflection.GeneratedMetaMethod
    {
        public SizeStringMetaMethod(string name, org.ralnodor.groovy.reflection.CachedClass declaringClass, java.lang.Class returnType, java.lang.Class[] parameterTypes)
            : base(name, declaringClass, returnType, parameterTypes)
        {
        }

        public override object invoke(object target, object[] arguments)
        {
            return org.ralnodor.groovy.runtime.typehandling.DefaultTypeTransformation.box(StringGroovyMethods.size((string)target));
        }

        public sealed override object doMethodInvoke(object target, object[] arguments)
        {
            // Its result is ignored; only the target is read below.
            coerceArgumentsToClasses(arguments);

            return org.ralnodor.groovy.runtime.typehandling.DefaultTypeTransformation.box(StringGroovyMethods.size((string)target));
        }
    }
}
