/*
 * Binds expand with an int tab stop to string receivers, unboxing objarr[0] with
 * DefaultTypeTransformation.intUnbox and returning StringGroovyMethods.expand's result directly.
 */
using global::groovy.lang;
using global::org.ralnodor.groovy.reflection;
using global::org.ralnodor.groovy.runtime;
using global::org.ralnodor.groovy.runtime.typehandling;

namespace org.ralnodor.groovy.runtime
{
    public class StringExpandToLengthMetaMethod : GeneratedMetaMethod
    {
        public StringExpandToLengthMetaMethod(string str, CachedClass cc, java.lang.Class c, java.lang.Class[] carr) : base(str, cc, c, carr)
        {
        }

        public override object invoke(object obj, object[] objarr)
        {
            return StringGroovyMethods.expand((string)obj, DefaultTypeTransformation
                .intUnbox(objarr[0]));
        }

        public override sealed object doMethodInvoke(object obj, object[] objarr)
        {
            // The coerced array is assigned back to objarr, so intUnbox reads the coerced first
            // argument rather than the caller's raw one.
            objarr = coerceArgumentsToClasses(objarr);
            return StringGroovyMethods.expand((string)obj, DefaultTypeTransformation
                .intUnbox(objarr[0]));
        }
    }
}
