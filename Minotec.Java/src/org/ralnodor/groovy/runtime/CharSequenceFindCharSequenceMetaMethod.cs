/*
 * Binds find with a CharSequence regex to CharSequence receivers, casting the receiver and
 * objarr[0] with CharSequence.Cast and passing StringGroovyMethods.find's result through ToObject
 * before returning it.
 */
using global::groovy.lang;
using global::java.lang;
using global::org.ralnodor.groovy.reflection;
using global::org.ralnodor.groovy.runtime;
using global::org.ralnodor.groovy.runtime.typehandling;

namespace org.ralnodor.groovy.runtime
{
    public class CharSequenceFindCharSequenceMetaMethod : GeneratedMetaMethod
    {
        public CharSequenceFindCharSequenceMetaMethod(string str, CachedClass cc, Class c, Class[] carr) : base(str, cc, c, carr)
        {
        }

        public override object invoke(object obj, object[] objarr)
        {
            CharSequence self = CharSequence.Cast(obj);
            CharSequence regex = CharSequence.Cast(objarr[0]);
            return StringGroovyMethods.find(self, regex).ToObject();
        }

        public override sealed object doMethodInvoke(object obj, object[] objarr)
        {
            // doMethodInvoke differs from invoke only by this step: objarr is replaced with the
            // coerced array before the receiver and regex are cast.
            objarr = coerceArgumentsToClasses(objarr);
            CharSequence self = CharSequence.Cast(obj);
            CharSequence regex = CharSequence.Cast(objarr[0]);
            return StringGroovyMethods.find(self, regex).ToObject();
        }
    }
}
