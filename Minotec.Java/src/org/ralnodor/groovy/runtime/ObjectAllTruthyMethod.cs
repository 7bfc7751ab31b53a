/*
 * Exposes the one-argument every helper as a GeneratedMetaMethod that applies to any receiver. The
 * receiver is passed through without a cast, and the helper's result is boxed into an object. No
 * argument takes part.
 */
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;
using global::java.lang;
using global::org.ralnodor.groovy.runtime;
using global::org.ralnodor.groovy.runtime.typehandling;

namespace org.ralnodor.groovy.runtime
{
    [SourceFile("DefaultGroovyMethods.java")]
    [Modifiers(Modifiers.Public)]
    public class ObjectAllTruthyMethod : org.ralnodor.groovy.reflection.GeneratedMetaMethod
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ObjectAllTruthyMethod(string str, org.ralnodor.groovy.reflection.CachedClass cc, Class c, Class[] carr)
            : base(str, cc, c, carr)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override object invoke(object obj, object[] objarr)
        {
            // Because obj has static type object, the single-argument every overload is called,
            // whatever the runtime type of the receiver. objarr is never read, so null or any
            // length is accepted.
            return DefaultTypeTransformation.box(DefaultGroovyMethods.every(obj));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public sealed override object doMethodInvoke(object obj, object[] objarr)
        {
            // The coerced array is not kept, since the helper takes only the receiver.
            coerceArgumentsToClasses(objarr);
            return DefaultTypeTransformation.box(DefaultGroovyMethods.every(obj));
        }
    }
}
