/*
 * Exposes the equals helper for two int arrays as a GeneratedMetaMethod. The receiver is the left
 * array and objarr[0] is the right one. The helper's result is boxed so both entry points can
 * return it as an object.
 */
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;
using global::org.ralnodor.groovy.runtime;
using global::org.ralnodor.groovy.runtime.typehandling;

namespace org.ralnodor.groovy.runtime
{
    [SourceFile("DefaultGroovyMethods.java")]
    [Modifiers(Modifiers.Public)]
    public class IntArrayEqualsMethod : org.ralnodor.groovy.reflection.GeneratedMetaMethod
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public IntArrayEqualsMethod(string str, org.ralnodor.groovy.reflection.CachedClass cc, java.lang.Class c, java.lang.Class[] carr)
            : base(str, cc, c, carr)
        {
        }

        /// <summary>
        /// The two int[] casts choose, at compile time, which equals overload is called; changing
        /// either cast would route to a different helper. A wrong element type, such as long[],
        /// throws InvalidCastException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override object invoke(object obj, object[] objarr)
        {
            return DefaultTypeTransformation.box(DefaultGroovyMethods.equals((int[])obj, (int[])objarr[0]));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public sealed override object doMethodInvoke(object obj, object[] objarr)
        {
            // Arguments are coerced before the cast and the coerced array replaces objarr. Only
            // then is objarr[0] read as the right-hand int[].
            objarr = coerceArgumentsToClasses(objarr);
            return DefaultTypeTransformation.box(DefaultGroovyMethods.equals((int[])obj, (int[])objarr[0]));
        }
    }
}
