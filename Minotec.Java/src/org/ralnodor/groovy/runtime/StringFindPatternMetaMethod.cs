/*
 * Binds find with a compiled Pattern to string receivers and returns StringGroovyMethods.find's
 * result as is; doMethodInvoke coerces objarr before the same casts.
 */
using global::java.lang;
using global::java.util.regex;
using global::org.ralnodor.groovy.reflection;
using global::org.ralnodor.groovy.runtime;

namespace org.ralnodor.groovy.runtime
{
    public class StringFindPatternMetaMethod : GeneratedMetaMethod
    {
        public StringFindPatternMetaMethod(string str, CachedClass cc, Class c, Class[] carr) : base(str, cc, c, carr)
        {
        }

        public override object invoke(object obj, object[] objarr)
        {
            // objarr must contain at least one element, and the Pattern cast throws
            // InvalidCastException for any other non-null type.
            return StringGroovyMethods.find((string)obj, (Pattern)objarr[0]);
        }

        public override sealed object doMethodInvoke(object obj, object[] objarr)
        {
            objarr = coerceArgumentsToClasses(objarr);
            return StringGroovyMethods.find((string)obj, (Pattern)objarr[0]);
        }
    }
}
