/*
 * Binds find(regex, closure) to string receivers: objarr[0] is cast to string, objarr[1] to
 * Closure, and StringGroovyMethods.find's result is returned without conversion.
 */
using global::groovy.lang;
using global::java.lang;
using global::org.ralnodor.groovy.reflection;
using global::org.ralnodor.groovy.runtime;

namespace org.ralnodor.groovy.runtime
{
    public class StringFindStringWithClosureMetaMethod : GeneratedMetaMethod
    {
        public StringFindStringWithClosureMetaMethod(string str, CachedClass cc, Class c, Class[] carr) : base(str, cc, c, carr)
        {
        }

        public override object invoke(object obj, object[] objarr)
        {
            // Slots are positional, regex first and closure second; swapping them makes the string
            // cast throw InvalidCastException.
            return StringGroovyMethods.find((string)obj, (string)objarr[0],
                (Closure)objarr[1]);
        }

        public override sealed object doMethodInvoke(object obj, object[] objarr)
        {
            objarr = coerceArgumentsToClasses(objarr);
            return StringGroovyMethods.find((string)obj, (string)objarr[0],
                (Closure)objarr[1]);
        }
    }
}
