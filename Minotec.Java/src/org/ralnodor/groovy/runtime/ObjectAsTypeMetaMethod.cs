/*
 * Converts any receiver to the Class given as the first argument through
 * DefaultGroovyMethods.asType, and returns the converted object directly.
 */
using IKVM.Attributes;
using java.lang;
using org.ralnodor.groovy.reflection;
using System.Runtime.CompilerServices;

namespace org.ralnodor.groovy.runtime
{
    [Modifiers(IKVM.Attributes.Modifiers.Public)]
    [SourceFile(null)]
    public class ObjectAsTypeMetaMethod : GeneratedMetaMethod
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ObjectAsTypeMetaMethod(string str, CachedClass cc, Class c, Class[] carr)
            : base(str, cc, c, carr)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override object invoke(object obj, object[] objarr)
        {
            // The receiver is passed without a cast, so any object, null included, reaches asType;
            // only objarr[0] must be a Class.
            return DefaultGroovyMethods.asType(obj, (Class)objarr[0]);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public sealed override object doMethodInvoke(object obj, object[] objarr)
        {
            // The Class cast runs on the coerced argument.
            objarr = coerceArgumentsToClasses(objarr);
            return DefaultGroovyMethods.asType(obj, (Class)objarr[0]);
        }
    }
}
