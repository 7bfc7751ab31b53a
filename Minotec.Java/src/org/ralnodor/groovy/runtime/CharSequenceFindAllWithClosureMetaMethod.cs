/*
 * Binds the two-argument findAll(regex, closure) to CharSequence receivers; objarr[0] is taken as
 * the regex text and objarr[1] as the Closure, and StringGroovyMethods.findAll's result is
 * returned unchanged.
 */
using global::groovy.lang;
using global::java.lang;
using global::org.ralnodor.groovy.reflection;
using global::org.ralnodor.groovy.runtime;

namespace org.ralnodor.groovy.runtime
{
    public class CharSequenceFindAllWithClosureMetaMethod : GeneratedMetaMethod
    {
        public CharSequenceFindAllWithClosureMetaMethod(string str, CachedClass cc, Class c, Class[] carr) : base(str, cc, c, carr)
        {
        }

        public override object invoke(object obj, object[] objarr)
        {
            CharSequence self = CharSequence.Cast(obj);
            CharSequence regex = CharSequence.Cast(objarr[0]);
            // Argument order is fixed, regex first and closure second; objarr needs at least two
            // elements or indexing throws before findAll is reached.
            Closure closure = (Closure)objarr[1];
            return StringGroovyMethods.findAll(self, regex, closure);
        }

        public override sealed object doMethodInvoke(object obj, object[] objarr)
        {
            objarr = coerceArgumentsToClasses(objarr);
            CharSequence self = CharSequence.Cast(obj);
            CharSequence regex = CharSequence.Cast(objarr[0]);
            Closure closure = (Closure)objarr[1];
            return StringGroovyMethods.findAll(self, regex, closure);
        }
    }
}
