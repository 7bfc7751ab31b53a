/*
 * Binds expandLine with an int tab stop to string receivers, casting obj to string and unboxing
 * objarr[0]; StringGroovyMethods.expandLine's result is returned directly, without ToObject.
 */
using global::groovy.lang;
using global::org.ralnodor.groovy.reflection;
using global::org.ralnodor.groovy.runtime;
using global::org.ralnodor.groovy.runtime.typehandling;

namespace org.ralnodor.groovy.runtime
{
    public class StringExpandLinesMetaMethod : GeneratedMetaMethod
    {
        public StringExpandLinesMetaMethod(string str, CachedClass cc, java.lang.Class c, java.lang.Class[] carr) : base(str, cc, c, carr)
        {
        }

        public override object invoke(object obj, object[] objarr)
        {
            // A C# cast of null to string succeeds, so a null receiver reaches expandLine as null,
            // while a non-string receiver throws InvalidCastException.
            return StringGroovyMethods.expandLine((string)obj, DefaultTypeTransformation
                .intUnbox(objarr[0]));
        }

        public override sealed object doMethodInvoke(object obj, object[] objarr)
        {
            objarr = coerceArgumentsToClasses(objarr);
            return StringGroovyMethods.expandLine((string)obj, DefaultTypeTransformation
                .intUnbox(objarr[0]));
        }
    }
}
