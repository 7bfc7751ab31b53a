/*
 * Binds find with a compiled Pattern to CharSequence receivers: the receiver goes through
 * CharSequence.Cast, objarr[0] is cast directly to Pattern, and StringGroovyMethods.find's result
 * is converted with ToObject.
 */
using global::groovy.lang;
using global::java.lang;
using global::java.util.regex;
using global::org.ralnodor.groovy.reflection;
using global::org.ralnodor.groovy.runtime;
using global::org.ralnodor.groovy.runtime.typehandling;

namespace org.ralnodor.groovy.runtime
{
    public class CharSequenceFindPatternMetaMethod : GeneratedMetaMethod
    {
        public CharSequenceFindPatternMetaMethod(string str, CachedClass cc, Class c, Class[] carr) : base(str, cc, c, carr)
        {
        }

        public override object invoke(object obj, object[] objarr)
        {
            CharSequence self = CharSequence.Cast(obj);
            Pattern pattern = (Pattern)objarr[0];
            return StringGroovyMethods.find(self, pattern).ToObject();
        }

        public override sealed object doMethodInvoke(object obj, object[] objarr)
        {
            objarr = coerceArgumentsToClasses(objarr);
            CharSequence self = CharSequence.Cast(obj);
            // The cast reads the array returned by coerceArgumentsToClasses, not the caller's
            // original array; a non-Pattern value there throws InvalidCastException.
            Pattern pattern = (Pattern)objarr[0];
            return StringGroovyMethods.find(self, pattern).ToObject();
        }
    }
}
