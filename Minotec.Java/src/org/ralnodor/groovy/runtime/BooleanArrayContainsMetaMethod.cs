/*
 * Exposes a contains check over a bool array as a meta method. Both entry points cast the target
 * to bool[], pass the first argument to DefaultGroovyMethods.contains and box the bool result into
 * an object. A target that is not a bool[] makes the cast throw InvalidCastException.
 */
namespace org.ralnodor.groovy.runtime
{
    public class BooleanArrayContainsMetaMethod : org.ralnodor.groovy.reflection.GeneratedMetaMethod
    {
        public BooleanArrayContainsMetaMethod(string name, org.ralnodor.groovy.reflection.CachedClass declaringClass, java.lang.Class returnType, java.lang.Class[] parameterTypes)
            : base(name, declaringClass, returnType, parameterTypes)
        {
        }

        public override object invoke(object target, object[] arguments)
        {
            return org.ralnodor.groovy.runtime.typehandling.DefaultTypeTransformation.box(DefaultGroovyMethods.contains((bool[])target, arguments[0]));
        }

        public sealed override object doMethodInvoke(object target, object[] arguments)
        {
            // This differs from invoke only in running the arguments through
            // coerceArgumentsToClasses first; element 0 of the returned array is the value
            // searched for.
            object[] coercionResult = coerceArgumentsToClasses(arguments);

            return org.ralnodor.groovy.runtime.typehandling.DefaultTypeTransformation.box(DefaultGroovyMethods.contains((bool[])target, coercionResult[0]));
        }
    }
}
