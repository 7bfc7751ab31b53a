/*
 * Exposes size on a regex Matcher target as a meta method with no arguments. Both entry points
 * cast the target to Matcher and box the value StringGroovyMethods.size returns.
 */
namespace org.ralnodor.groovy.runtime
{
    public class SizeMatcherMetaMethod : org.ralnodor.groovy.reflection.GeneratedMetaMethod
    {
        public SizeMatcherMetaMethod(string name, org.ralnodor.groovy.reflection.CachedClass declaringClass, java.lang.Class returnType, java.lang.Class[] parameterTypes)
            : base(name, declaringClass, returnType, parameterTypes)
        {
        }

        public override object invoke(object target, object[] arguments)
        {
            return org.ralnodor.groovy.runtime.typehandling.DefaultTypeTransformation.box(StringGroovyMethods.size((java.util.regex.Matcher)target));
        }

        public sealed override object doMethodInvoke(object target, object[] arguments)
        {
            // Its result is unused; the Matcher target alone determines the size.
            coerceArgumentsToClasses(arguments);

            return org.ralnodor.groovy.runtime.typehandling.DefaultTypeTransformation.box(StringGroovyMethods.size((java.util.regex.Matcher)target));
        }
    }
}
