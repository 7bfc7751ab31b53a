/*
 * Binds findAll with a CharSequence regex to CharSequence receivers: both the receiver and
 * objarr[0] go through CharSequence.Cast, and the result of StringGroovyMethods.findAll is
 * returned as is, without ToObject.
 */
using global::groovy.lang;
using global::java.lang;
using global::org.ralnodor.groovy.reflection;
using global::org.ralnodor.groovy.runtime;
using global::org.ralnodor.groovy.runtime.typehandling;

namespace org.ralnodor.groovy.runtime
{
    public class CharSequenceFindAllCharSequenceMetaMethod : GeneratedMetaMethod
    {
        public CharSequenceFindAllCharSequenceMetaMethod(string str, CachedClass cc, Class c, Class[] carr) : base(str, cc, c, carr)
        {
        }

        public override object invoke(object obj, object[] objarr)
        {
            CharSequence self = CharSequence.Cast(obj);
            CharSequence regex = CharSequence.Cast(objarr[0]);
            return StringGroovyMethods.findAll(self, regex);
        }

        public override sealed object doMethodInvoke(object obj, object[] objarr)
        {
            // Coercion happens before either cast, so CharSequence.Cast sees the coerced first
            // argument; invoke has no such step and casts the value exactly as the caller supplied
            // it.
            objarr = coerceArgumentsToClasses(objarr);
            CharSequence self = CharSequence.Cast(obj);
            CharSequence regex = CharSequence.Cast(objarr[0]);
            return StringGroovyMethods.findAll(self, regex);
        }
    }
}
