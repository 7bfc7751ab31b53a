/*
 * Routes a one-argument call on a CharSequence receiver to StringGroovyMethods.expandLine, passing
 * objarr[0] unboxed to an int tab stop and converting the result with ToObject.
 */
using global::groovy.lang;
using global::java.lang;
using global::org.ralnodor.groovy.reflection;
using global::org.ralnodor.groovy.runtime;
using global::org.ralnodor.groovy.runtime.typehandling;

namespace org.ralnodor.groovy.runtime
{
    public class CharSequenceExpandLinesMetaMethod : GeneratedMetaMethod
    {
        public CharSequenceExpandLinesMetaMethod(string str, CachedClass cc, Class c, Class[] carr) : base(str, cc, c, carr)
        {
        }

        public override object invoke(object obj, object[] objarr)
        {
            CharSequence self = CharSequence.Cast(obj);
            // objarr must hold at least one element; an empty array throws
            // IndexOutOfRangeException before expandLine runs.
            int tabStop = DefaultTypeTransformation.intUnbox(objarr[0]);
            return StringGroovyMethods.expandLine(self, tabStop).ToObject();
        }

        public override sealed object doMethodInvoke(object obj, object[] objarr)
        {
            // The coerced array replaces objarr, so the cast and unboxing below read the values
            // coerceArgumentsToClasses returned rather than the caller's raw ones.
            objarr = coerceArgumentsToClasses(objarr);
            CharSequence self = CharSequence.Cast(obj);
            int tabStop = DefaultTypeTransformation.intUnbox(objarr[0]);
            return StringGroovyMethods.expandLine(self, tabStop).ToObject();
        }
    }
}
