/*
 * Sets the MetaClass of a GroovyObject receiver. The receiver is cast to GroovyObject and the
 * first argument to MetaClass, then DefaultGroovyMethods.setMetaClass is called with both.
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
    public class GroovyObjectSetMetaClassMethod : GeneratedMetaMethod
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public GroovyObjectSetMetaClassMethod(string str, CachedClass cc, Class c, Class[] carr)
            : base(str, cc, c, carr)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override object invoke(object obj, object[] objarr)
        {
            // A receiver that does not implement GroovyObject fails the cast. Once the call
            // completes, the method returns null.
            DefaultGroovyMethods.setMetaClass((GroovyObject)obj, (MetaClass)objarr[0]);
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public sealed override object doMethodInvoke(object obj, object[] objarr)
        {
            // The MetaClass cast acts on the coerced first argument.
            objarr = coerceArgumentsToClasses(objarr);
            DefaultGroovyMethods.setMetaClass((GroovyObject)obj, (MetaClass)objarr[0]);
            return null;
        }
    }
}
