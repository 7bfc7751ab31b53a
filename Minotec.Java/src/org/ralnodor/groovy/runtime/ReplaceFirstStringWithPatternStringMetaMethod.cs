/*
 * Exposes replaceFirst on a string target, with a Pattern and a string replacement, as a meta
 * method. Both entry points cast and forward to StringGroovyMethods.replaceFirst; doMethodInvoke
 * differs only by coercing the arguments first.
 */
namespace org.ralnodor.groovy.runtime
{
    public class ReplaceFirstStringWithPatternStringMetaMethod : org.ralnodor.groovy.reflection.GeneratedMetaMethod
    {
        public ReplaceFirstStringWithPatternStringMetaMethod(string name, org.ralnodor.groovy.reflection.CachedClass declaringClass, java.lang.Class returnType, java.lang.Class[] parameterTypes)
            : base(name, declaringClass, returnType, parameterTypes)
        {
        }

        public override object invoke(object target, object[] arguments)
        {
            return StringGroovyMethods.replaceFirst((string)target, (java.util.regex.Pattern)arguments[0], (string)arguments[1]);
        }

        public sealed override object doMethodInvoke(object target, object[] arguments)
        {
            // A null replacement passes the string cast as null; a non-string, non-null value at
            // index 1 throws InvalidCastException.
            object[] coercionResult = coerceArgumentsToClasses(arguments);

            return StringGroovyMethods.replaceFirst((string)target, (java.util.regex.Pattern)coercionResult[0], (string)coercionResult[1]);
        }
    }
}
