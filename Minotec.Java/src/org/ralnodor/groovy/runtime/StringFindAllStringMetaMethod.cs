/*
 * Binds findAll with a string regex to string receivers; both the receiver and objarr[0] are cast
 * to string, and StringGroovyMethods.findAll's result is returned unchanged.
 */
using global::java.lang;
using global::org.ralnodor.groovy.reflection;
using global::org.ralnodor.groovy.runtime;

namespace org.ralnodor.groovy.runtime
{
    public class StringFindAllStringMetaMethod : GeneratedMetaMethod
    {
        public StringFindAllStringMetaMethod(string str, CachedClass cc, Class c, Class[] carr) : base(str, cc, c, carr)
        {
        }

        public override object invoke(object obj, object[] objarr)
        {
            // A non-string argument, including a CharSequence that is not a string, throws
            // InvalidCastException here; a null argument passes as null.
            return StringGroovyMethods.findAll((string)obj, (string)objarr[0]);
        }

        public override sealed object doMethodInvoke(object obj, object[] objarr)
        {
            objarr = coerceArgumentsToClasses(objarr);
            return StringGroovyMethods.findAll((string)obj, (string)objarr[0]);
        }
    }
}
