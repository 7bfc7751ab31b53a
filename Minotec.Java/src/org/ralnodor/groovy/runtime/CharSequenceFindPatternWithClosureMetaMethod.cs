/*
 * Binds find(Pattern, Closure) to CharSequence receivers: objarr[0] is cast to Pattern, objarr[1]
 * to Closure, and StringGroovyMethods.find's result is converted with ToObject; doMethodInvoke
 * runs argument coercion before the same steps.
 */
using global::groovy.lang;
using global::java.lang;
using global::java.util.regex;
using global::org.ralnodor.groovy.reflection;
using global::org.ralnodor.groovy.runtime;
using global::org.ralnodor.groovy.runtime.typehandling;

namespace org.ralnodor.groovy.runtime
{
    public class CharSequenceFindPatternWithClosureMetaMethod : GeneratedMetaMethod
    {
        public CharSequenceFindPatternWithClosureMetaMethod(string str, CachedClass cc, Class c, Class[] carr) : base(str, cc, c, carr)
        {
        }

        public override object invoke(object obj, object[] objarr)
        {
            CharSequence self = CharSequence.Cast(obj);
            Pattern pattern = (Pattern)objarr[0];
            // Both casts are direct, so a wrong type in either slot throws InvalidCastException
            // before find runs, and a missing second element throws IndexOutOfRangeException.
            Closure closure = (Closure)objarr[1];
            return StringGroovyMethods.find(self, pattern, closure).ToObject();
        }

        public override sealed object doMethodInvoke(object obj, object[] objarr)
        {
            objarr = coerceArgumentsToClasses(objarr);
            CharSequence self = CharSequence.Cast(obj);
            Pattern pattern = (Pattern)objarr[0];
            Closure closure = (Closure)objarr[1];
            return StringGroovyMethods.find(self, pattern, closure).ToObject();
        }
    }
}
