/*
 * Binds find with a string regex to string receivers, casting the receiver and objarr[0] to string
 * and returning StringGroovyMethods.find's result directly.
 */
using global::groovy.lang;
using global::java.lang;
using global::org.ralnodor.groovy.reflection;
using global::org.ralnodor.groovy.runtime;

namespace org.ralnodor.groovy.runtime
{
    public class StringFindStringMetaMethod : GeneratedMetaMethod
    {
        public StringFindStringMetaMethod(string str, CachedClass cc, Class c, Class[] carr) : base(str, cc, c, carr)
        {
        }

        public override object invoke(object obj, object[] objarr)
        {
            return StringGroovyMethods.find((string)obj, (string)objarr[0]);
        }

        public override sealed object doMethodInvoke(object obj, object[] objarr)
        {
            // Only this path applies argument coercion; invoke casts the first argument exactly as
            // supplied.
            objarr = coerceArgumentsToClasses(objarr);
            return StringGroovyMethods.find((string)obj, (string)objarr[0]);
        }
    }
}
