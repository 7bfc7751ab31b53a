/*
 * Exposes compareTo between a Character receiver and a Number argument, delegating to
 * DefaultGroovyMethods.compareTo and passing its result through DefaultTypeTransformation.box so
 * it is returned as an object.
 */
using global::groovy.lang;
using global::java.lang;
using global::org.ralnodor.groovy.reflection;
using global::org.ralnodor.groovy.runtime;
using global::org.ralnodor.groovy.runtime.typehandling;

namespace org.ralnodor.groovy.runtime
{
    public class CharacterCompareToNumberMetaMethod : GeneratedMetaMethod
    {
        public CharacterCompareToNumberMetaMethod(string str, CachedClass cc, Class c, Class[] carr) : base(str, cc, c, carr)
        {
        }

        public override object invoke(object obj, object[] objarr)
        {
            // The receiver must be a Character and objarr[0] a Number; other types throw
            // InvalidCastException at these casts.
            return DefaultTypeTransformation.box(DefaultGroovyMethods
                .compareTo((Character)obj, (Number)objarr[0]));
        }

        public override sealed object doMethodInvoke(object obj, object[] objarr)
        {
            objarr = coerceArgumentsToClasses(objarr);
            return DefaultTypeTransformation.box(DefaultGroovyMethods
                .compareTo((Character)obj, (Number)objarr[0]));
        }
    }
}
