/*
 * Assigns a MetaClass to a Class receiver. The receiver is cast to Class and the first argument to
 * MetaClass, and DefaultGroovyMethods.setMetaClass does the work.
 */
using groovy.lang;
using IKVM.Attributes;
using java.lang;
using org.ralnodor.groovy.reflection;
using System.Runtime.CompilerServices;

namespace org.ralnodor.groovy.runtime
{
    [Modifiers(IKVM.Attributes.Modifiers.Public)]
    [SourceFile(null)]
    public class ClassSetMetaClassMethod : GeneratedMetaMethod
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ClassSetMetaClassMethod(string str, CachedClass cc, Class c, Class[] carr)
            : base(str, cc, c, carr)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override object invoke(object obj, object[] objarr)
        {
            DefaultGroovyMethods.setMetaClass((Class)obj, (MetaClass)objarr[0]);
            // The call's outcome is not passed on, so callers receive null.
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public sealed override object doMethodInvoke(object obj, object[] objarr)
        {
            // Reassigning objarr makes the coerced first argument, not the raw one, reach the
            // MetaClass cast. An empty objarr throws IndexOutOfRangeException.
            objarr = coerceArgumentsToClasses(objarr);
            DefaultGroovyMethods.setMetaClass((Class)obj, (MetaClass)objarr[0]);
            return null;
        }
    }
}
