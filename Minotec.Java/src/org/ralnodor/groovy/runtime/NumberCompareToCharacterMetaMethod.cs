/*
 * Counterpart of the Character-to-Number comparison with the operand roles swapped: a Number
 * receiver is compared against a Character argument via DefaultGroovyMethods.compareTo, and the
 * result is boxed for return.
 */
using global::java.lang;
using global::org.ralnodor.groovy.reflection;
using global::org.ralnodor.groovy.runtime;
using global::org.ralnodor.groovy.runtime.typehandling;

namespace org.ralnodor.groovy.runtime
{
    public class NumberCompareToCharacterMetaMethod : GeneratedMetaMethod
    {
        public NumberCompareToCharacterMetaMethod(string str, CachedClass cc, Class c, Class[] carr) : base(str, cc, c, carr)
        {
        }

        public override object invoke(object obj, object[] objarr)
        {
            return DefaultTypeTransformation.box(DefaultGroovyMethods
                .compareTo((Number)obj, (Character)objarr[0]));
        }

        public override sealed object doMethodInvoke(object obj, object[] objarr)
        {
            // The Character cast reads the coerced array, so it applies to whatever
            // coerceArgumentsToClasses returned in slot zero.
            objarr = coerceArgumentsToClasses(objarr);
            return DefaultTypeTransformation.box(DefaultGroovyMethods
                .compareTo((Number)obj, (Character)objarr[0]));
        }
    }
}
