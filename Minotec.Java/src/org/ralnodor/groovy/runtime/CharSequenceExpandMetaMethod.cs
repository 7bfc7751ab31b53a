/*
 * Routes a one-argument call on a CharSequence receiver to StringGroovyMethods.expand, unboxing
 * objarr[0] to the int tab stop; invoke skips argument coercion, while doMethodInvoke applies it
 * first.
 */
using global::groovy.lang;
using global::java.lang;
using global::org.ralnodor.groovy.reflection;
using global::org.ralnodor.groovy.runtime;
using global::org.ralnodor.groovy.runtime.typehandling;

namespace org.ralnodor.groovy.runtime
{
    public class CharSequenceExpandMetaMethod : GeneratedMetaMethod
    {
        public CharSequenceExpandMetaMethod(string str, CachedClass cc, Class c, Class[] carr) : base(str, cc, c, carr)
        {
        }

        public override object invoke(object obj, object[] objarr)
        {
            CharSequence self = CharSequence.Cast(obj);
            int tabStop = DefaultTypeTransformation.intUnbox(objarr[0]);
            return StringGroovyMethods.expand(self, tabStop).ToObject();
        }

        public override sealed object doMethodInvoke(object obj, object[] objarr)
        {
            // Reassigning objarr makes the later unboxing operate on the coerced values; without
            // it the caller's uncoerced argument would be unboxed.
            objarr = coerceArgumentsToClasses(objarr);
            CharSequence self = CharSequence.Cast(obj);
            int tabStop = DefaultTypeTransformation.intUnbox(objarr[0]);
            return StringGroovyMethods.expand(self, tabStop).ToObject();
        }
    }
}
