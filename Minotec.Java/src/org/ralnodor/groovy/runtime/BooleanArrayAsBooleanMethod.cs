/*
 * Exposes DefaultGroovyMethods.asBoolean for a bool[] receiver through the object-array calling
 * shape of GeneratedMetaMethod. The argument array plays no part in the result.
 */
namespace org.ralnodor.groovy.runtime
{
    using System.Runtime.CompilerServices;

    [global::IKVM.Attributes.SourceFileAttribute(default(string))]
    [global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public)]
    public class BooleanArrayAsBooleanMethod : org.ralnodor.groovy.reflection.GeneratedMetaMethod
    {


        [MethodImpl(MethodImplOptions.NoInlining)]
        public BooleanArrayAsBooleanMethod(string str, org.ralnodor.groovy.reflection.CachedClass cc, global::java.lang.Class c, global::java.lang.Class[] carr)
            : base(str, cc, c, carr)
        {
        }



        [MethodImpl(MethodImplOptions.NoInlining)]
        public override object invoke(object obj, object[] objarr)
        {
            // A receiver that is not a bool[] throws InvalidCastException. The bool result is
            // handed to box so it can be returned as an object.
            return org.ralnodor.groovy.runtime.typehandling.DefaultTypeTransformation.box(DefaultGroovyMethods.asBoolean((bool[])obj));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public sealed override object doMethodInvoke(object obj, object[] objarr)
        {
            // After the base coercion step, this makes the same call as invoke, so keep the two in
            // step.
            coerceArgumentsToClasses(objarr);
            return org.ralnodor.groovy.runtime.typehandling.DefaultTypeTransformation.box(DefaultGroovyMethods.asBoolean((bool[])obj));
        }
    }
}
