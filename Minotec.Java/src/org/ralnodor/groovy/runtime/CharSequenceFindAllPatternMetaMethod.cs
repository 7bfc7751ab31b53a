/*
 * Binds findAll with a compiled Pattern to CharSequence receivers, forwarding the receiver and
 * objarr[0] to StringGroovyMethods.findAll and returning its result unchanged.
 */
using global::java.lang;
using global::java.util.regex;
using global::org.ralnodor.groovy.reflection;
using global::org.ralnodor.groovy.runtime;

namespace org.ralnodor.groovy.runtime
{
    public class CharSequenceFindAllPatternMetaMethod : GeneratedMetaMethod
    {
        public CharSequenceFindAllPatternMetaMethod(string str, CachedClass cc, Class c, Class[] carr) : base(str, cc, c, carr)
        {
        }

        public override object invoke(object obj, object[] objarr)
        {
            CharSequence self = CharSequence.Cast(obj);
            // A direct cast: a non-Pattern argument throws InvalidCastException here, while a null
            // element passes through as a null pattern.
            Pattern pattern = (Pattern)objarr[0];
            return StringGroovyMethods.findAll(self, pattern);
        }

        public override sealed object doMethodInvoke(object obj, object[] objarr)
        {
            objarr = coerceArgumentsToClasses(objarr);
            CharSequence self = CharSequence.Cast(obj);
            Pattern pattern = (Pattern)objarr[0];
            return StringGroovyMethods.findAll(self, pattern);
        }
    }
}
