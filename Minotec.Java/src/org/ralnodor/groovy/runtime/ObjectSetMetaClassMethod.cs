/*
 * Sets the MetaClass for any receiver by passing the uncast object and the first argument, cast to
 * MetaClass, to DefaultGroovyMethods.setMetaClass.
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
    public class ObjectSetMetaClassMethod : GeneratedMetaMethod
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ObjectSetMetaClassMethod(string str, CachedClass cc, Class c, Class[] carr)
            : base(str, cc, c, carr)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override object invoke(object obj, object[] objarr)
        {
            // Unlike the receiver, objarr[0] must be a MetaClass or null. The method returns null
            // after the call.
            DefaultGroovyMethods.setMetaClass(obj, (MetaClass)objarr[0]);
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public sealed override object doMethodInvoke(object obj, object[] objarr)
        {
            // The cast reads the coerced first argument.
            objarr = coerceArgumentsToClasses(objarr);
            DefaultGroovyMethods.setMetaClass(obj, (MetaClass)objarr[0]);
            return null;
        }
    }
}
