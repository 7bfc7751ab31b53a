/*
 * Exposes StringGroovyMethods.setIndex on a regex Matcher as a meta method. The target is cast to
 * Matcher, and the first argument goes through intUnbox before it is passed as the index. Both
 * entry points return null because no value comes back from the call.
 */
namespace org.ralnodor.groovy.runtime
{
    public class MatcherSetIndexMetaMethod : org.ralnodor.groovy.reflection.GeneratedMetaMethod
    {
        public MatcherSetIndexMetaMethod(string name, org.ralnodor.groovy.reflection.CachedClass declaringClass, java.lang.Class returnType, java.lang.Class[] parameterTypes)
            : base(name, declaringClass, returnType, parameterTypes)
        {
        }

        public override object invoke(object target, object[] arguments)
        {
            StringGroovyMethods.setIndex((java.util.regex.Matcher)target, org.ralnodor.groovy.runtime.typehandling.DefaultTypeTransformation.intUnbox(arguments[0]));
            return null;
        }

        public sealed override object doMethodInvoke(object target, object[] arguments)
        {
            // The index is read from the coerced array, so any conversion coerceArgumentsToClasses
            // makes happens before intUnbox sees the value.
            object[] coercionResult = coerceArgumentsToClasses(arguments);

            StringGroovyMethods.setIndex((java.util.regex.Matcher)target, org.ralnodor.groovy.runtime.typehandling.DefaultTypeTransformation.intUnbox(coercionResult[0]));
            return null;
        }
    }
}
