/*
 * Binds expand on string receivers with no argument forwarded: both paths call
 * StringGroovyMethods.expand with the receiver alone.
 */
using global::groovy.lang;
using global::org.ralnodor.groovy.reflection;
using global::org.ralnodor.groovy.runtime;
using global::org.ralnodor.groovy.runtime.typehandling;

namespace org.ralnodor.groovy.runtime
{
    public class StringExpandMetaMethod : GeneratedMetaMethod
    {
        public StringExpandMetaMethod(string str, CachedClass cc, java.lang.Class c, java.lang.Class[] carr) : base(str, cc, c, carr)
        {
        }

        public override object invoke(object obj, object[] objarr)
        {
            // objarr is not read, so any elements the caller supplies have no effect on the
            // expansion.
            return StringGroovyMethods.expand((string)obj);
        }

        public override sealed object doMethodInvoke(object obj, object[] objarr)
        {
            coerceArgumentsToClasses(objarr);
            return StringGroovyMethods.expand((string)obj);
        }
    }
}
