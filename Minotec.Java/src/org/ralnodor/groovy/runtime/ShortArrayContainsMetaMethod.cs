/*
 * Exposes a contains check over a short array as a meta method. The target is cast to short[], the
 * first argument is the value sought, and the bool result is boxed via
 * DefaultTypeTransformation.box. A non-short[] target throws InvalidCastException.
 */
namespace org.ralnodor.groovy.runtime
{
    public class ShortArrayContainsMetaMethod : org.ralnodor.groovy.reflection.GeneratedMetaMethod
    {
        public ShortArrayContainsMetaMethod(string name, org.ralnodor.groovy.reflection.CachedClass declaringClass, java.lang.Class returnType, java.lang.Class[] parameterTypes)
            : base(name, declaringClass, returnType, parameterTypes)
        {
        }

        public override object invoke(object target, object[] arguments)
        {
            return org.ralnodor.groovy.runtime.typehandling.DefaultTypeTransformation.box(DefaultGroovyMethods.contains((short[])target, arguments[0]));
        }

        public sealed override object doMethodInvoke(object target, object[] arguments)
        {
            // Element 0 of the coerced array, not the raw argument, is what contains compares
            // against the array elements.
            object[] coercionResult = coerceArgumentsToClasses(arguments);

            return org.ralnodor.groovy.runtime.typehandling.DefaultTypeTransformation.box(DefaultGroovyMethods.contains((short[])target, coercionResult[0]));
        }
    }
}
