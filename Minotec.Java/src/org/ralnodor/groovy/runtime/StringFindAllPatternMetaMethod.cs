/*
 * Binds findAll with a compiled Pattern to string receivers, forwarding the cast receiver and
 * objarr[0] to StringGroovyMethods.findAll and returning its result unchanged.
 */
using global::java.lang;
using global::java.util.regex;
using global::org.ralnodor.groovy.reflection;
using global::org.ralnodor.groovy.runtime;

namespace org.ralnodor.groovy.runtime
{
    public class StringFindAllPatternMetaMethod : GeneratedMetaMethod
    {
        public StringFindAllPatternMetaMethod(string str, CachedClass cc, Class c, Class[] carr) : base(str, cc, c, carr)
        {
        }

        public override object invoke(object obj, object[] objarr)
        {
            return StringGroovyMethods.findAll((string)obj, (Pattern)objarr[0]);
        }

        public override sealed object doMethodInvoke(object obj, object[] objarr)
        {
            // Coercion precedes the Pattern cast; invoke skips it and casts the raw argument.
            objarr = coerceArgumentsToClasses(objarr);
            return StringGroovyMethods.findAll((string)obj, (Pattern)objarr[0]);
        }
    }
}
