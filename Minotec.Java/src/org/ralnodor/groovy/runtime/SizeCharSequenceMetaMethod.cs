/*
 * Exposes size on a CharSequence target as a meta method with no arguments. The target goes
 * through CharSequence.Cast, and the value StringGroovyMethods.size returns is boxed into an
 * object so both entry points can return it.
 */
namespace org.ralnodor.groovy.runtime
{
    public class SizeCharSequenceMetaMethod : org.ralnodor.groovy.reflection.GeneratedMetaMethod
    {
        public SizeCharSequenceMetaMethod(string name, org.ralnodor.groovy.reflection.CachedClass declaringClass, java.lang.Class returnType, java.lang.Class[] parameterTypes)
            : base(name, declaringClass, returnType, parameterTypes)
        {
        }

        public override object invoke(object target, object[] arguments)
        {
            java.lang.CharSequence item = java.lang.CharSequence.Cast(target);

            return org.ralnodor.groovy.runtime.typehandling.DefaultTypeTransformation.box(StringGroovyMethods.size(item));
        }

        public sealed override object doMethodInvoke(object target, object[] arguments)
        {
            // The coerced arguments are discarded because size reads only the target. An empty
            // arguments array is therefore fine here.
            coerceArgumentsToClasses(arguments);

            java.lang.CharSequence item = java.lang.CharSequence.Cast(target);

            return org.ralnodor.groovy.runtime.typehandling.DefaultTypeTransformation.box(StringGroovyMethods.size(item));
        }
    }
}
