/*
 * Binds find(Pattern, Closure) to string receivers, casting objarr[0] to Pattern and objarr[1] to
 * Closure and returning StringGroovyMethods.find's result unchanged.
 */
using global::groovy.lang;
using global::java.lang;
using global::java.util.regex;
using global::org.ralnodor.groovy.reflection;
using global::org.ralnodor.groovy.runtime;

namespace org.ralnodor.groovy.runtime
{
    public class StringFindPatternWithClosureMetaMethod : GeneratedMetaMethod
    {
        public StringFindPatternWithClosureMetaMethod(string str, CachedClass cc, Class c, Class[] carr) : base(str, cc, c, carr)
        {
        }

        public override object invoke(object obj, object[] objarr)
        {
            return StringGroovyMethods.find((string)obj, (Pattern)objarr[0],
                (Closure)objarr[1]);
        }

        public override sealed object doMethodInvoke(object obj, object[] objarr)
        {
            // The coerced array replaces objarr before either cast, so both slots are read from
            // the result of coerceArgumentsToClasses.
            objarr = coerceArgumentsToClasses(objarr);
            return StringGroovyMethods.find((string)obj, (Pattern)objarr[0],
                (Closure)objarr[1]);
        }
    }
}
