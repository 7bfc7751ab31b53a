/*
 * Binds find(regex, closure) to CharSequence receivers, taking the regex from objarr[0] via
 * CharSequence.Cast and the Closure from objarr[1], then converting StringGroovyMethods.find's
 * result with ToObject.
 */
using global::groovy.lang;
using global::java.lang;
using global::org.ralnodor.groovy.reflection;
using global::org.ralnodor.groovy.runtime;
using global::org.ralnodor.groovy.runtime.typehandling;

namespace org.ralnodor.groovy.runtime
{
    public class CharSequenceFindWithClosureMetaMethod : GeneratedMetaMethod
    {
        public CharSequenceFindWithClosureMetaMethod(string str, CachedClass cc, Class c, Class[] carr) : base(str, cc, c, carr)
        {
        }

        public override object invoke(object obj, object[] objarr)
        {
            CharSequence self = CharSequence.Cast(obj);
            CharSequence regex = CharSequence.Cast(objarr[0]);
            Closure closure = (Closure)objarr[1];
            return StringGroovyMethods.find(self, regex, closure).ToObject();
        }

        public override sealed object doMethodInvoke(object obj, object[] objarr)
        {
            // Coercion runs first and its returned array replaces objarr, so both the regex and
            // the closure below come from the coerced values rather than the raw ones.
            objarr = coerceArgumentsToClasses(objarr);
            CharSequence self = CharSequence.Cast(obj);
            CharSequence regex = CharSequence.Cast(objarr[0]);
            Closure closure = (Closure)objarr[1];
            return StringGroovyMethods.find(self, regex, closure).ToObject();
        }
    }
}
