/*
 * Upper-cases a java.lang.Character receiver through DefaultGroovyMethods.toUpperCase and returns
 * the result as an object. Neither entry point reads the argument array, and doMethodInvoke only
 * coerces it before making the same call as invoke.
 */
using System.Runtime.CompilerServices;

namespace org.ralnodor.groovy.runtime
{
    [IKVM.Attributes.SourceFile(null)]
    [IKVM.Attributes.Modifiers(IKVM.Attributes.Modifiers.Public)]
    public class CharacterToUpperCaseMethod : org.ralnodor.groovy.reflection.GeneratedMetaMethod
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public CharacterToUpperCaseMethod(string str, org.ralnodor.groovy.reflection.CachedClass cc, java.lang.Class c, java.lang.Class[] carr)
            :base(str, cc, c, carr)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override object invoke(object obj, object[] objarr)
        {
            // The helper's result goes through DefaultTypeTransformation.box before it is returned
            // as object. The receiver must already be a java.lang.Character, so a boxed .NET char
            // fails the cast.
            return typehandling.DefaultTypeTransformation.box(DefaultGroovyMethods.toUpperCase((java.lang.Character)obj));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public sealed override object doMethodInvoke(object obj, object[] objarr)
        {
            coerceArgumentsToClasses(objarr);
            return typehandling.DefaultTypeTransformation.box(DefaultGroovyMethods.toUpperCase((java.lang.Character)obj));
        }
    }
}
