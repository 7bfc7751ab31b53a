/*
 * Answers a size request for a java.util.Iterator receiver. The receiver is cast to Iterator,
 * DefaultGroovyMethods.size computes the count, and the int is boxed for return.
 */
using IKVM.Attributes;
using java.lang;
using java.util;
using org.ralnodor.groovy.reflection;
using org.ralnodor.groovy.runtime.typehandling;
using System.Runtime.CompilerServices;

namespace org.ralnodor.groovy.runtime
{
    [Modifiers(IKVM.Attributes.Modifiers.Public)]
    [SourceFile(null)]
    public class IteratorSizeMetaMethod : GeneratedMetaMethod
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public IteratorSizeMetaMethod(string str, CachedClass cc, Class c, Class[] carr)
            : base(str, cc, c, carr)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override object invoke(object obj, object[] objarr)
        {
            // Any receiver that does not implement Iterator, a Collection included, throws
            // InvalidCastException here.
            return DefaultTypeTransformation.box(DefaultGroovyMethods.size((Iterator)obj));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public sealed override object doMethodInvoke(object obj, object[] objarr)
        {
            // Coercion sees only objarr, never the receiver.
            coerceArgumentsToClasses(objarr);
            return DefaultTypeTransformation.box(DefaultGroovyMethods.size((Iterator)obj));
        }
    }
}
