/*
 * Exposes DefaultGroovyMethods.getAt for a char[] receiver and a groovy.lang.Range through the
 * object-array calling shape of GeneratedMetaMethod. The constructor only forwards to the base.
 */
namespace org.ralnodor.groovy.runtime
{
    using System.Runtime.CompilerServices;

    [global::IKVM.Attributes.SourceFileAttribute(default(string))]
    [global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public)]
    public class CharArrayGetAtRangeMethod : org.ralnodor.groovy.reflection.GeneratedMetaMethod
    {


        [MethodImpl(MethodImplOptions.NoInlining)]
        public CharArrayGetAtRangeMethod(string str, org.ralnodor.groovy.reflection.CachedClass cc, global::java.lang.Class c, global::java.lang.Class[] carr)
            : base(str, cc, c, carr)
        {
        }



        [MethodImpl(MethodImplOptions.NoInlining)]
        public override object invoke(object obj, object[] objarr)
        {
            // The Range cast binds the Range overload at compile time, not the IntRange or
            // ObjectRange ones.
            return DefaultGroovyMethods.getAt((char[])obj, (global::groovy.lang.Range)objarr[0]);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public sealed override object doMethodInvoke(object obj, object[] objarr)
        {
            // Makes the same call as invoke, on the array that coerceArgumentsToClasses returns.
            objarr = coerceArgumentsToClasses(objarr);
            return DefaultGroovyMethods.getAt((char[])obj, (global::groovy.lang.Range)objarr[0]);
        }
    }
}
