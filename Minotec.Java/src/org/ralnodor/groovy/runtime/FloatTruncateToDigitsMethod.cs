/*
 * Binds the trunc overload that takes a java.lang.Float receiver and an int digit count to the
 * meta method interface. objarr[0] supplies the count through intUnbox, and the helper's result is
 * boxed before it is returned. doMethodInvoke performs the same steps on the coerced argument
 * array.
 */
using System.Runtime.CompilerServices;

namespace org.ralnodor.groovy.runtime
{
    [IKVM.Attributes.SourceFile(null)]
    [IKVM.Attributes.Modifiers(IKVM.Attributes.Modifiers.Public)]
    public class FloatTruncateToDigitsMethod : org.ralnodor.groovy.reflection.GeneratedMetaMethod
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public FloatTruncateToDigitsMethod(string str, org.ralnodor.groovy.reflection.CachedClass cc, java.lang.Class c, java.lang.Class[] carr)
            :base(str, cc, c, carr)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override object invoke(object obj, object[] objarr)
        {
            return typehandling.DefaultTypeTransformation.box(DefaultGroovyMethods.trunc((java.lang.Float)obj, typehandling.DefaultTypeTransformation.intUnbox(objarr[0])));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public sealed override object doMethodInvoke(object obj, object[] objarr)
        {
            // Keeping the coerced array matters here, because the digit count below is unboxed
            // from it.
            objarr = coerceArgumentsToClasses(objarr);
            return typehandling.DefaultTypeTransformation.box(DefaultGroovyMethods.trunc((java.lang.Float)obj, typehandling.DefaultTypeTransformation.intUnbox(objarr[0])));
        }
    }
}
