/*
 * Exposes the equals helper for two java.util.Map values as a GeneratedMetaMethod. The receiver
 * and objarr[0] are both cast to Map. The helper's result is boxed so it can be returned as an
 * object.
 */
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;
using global::java.lang;
using global::java.util;
using global::org.ralnodor.groovy.runtime;
using global::org.ralnodor.groovy.runtime.typehandling;

namespace org.ralnodor.groovy.runtime
{
    [SourceFile("DefaultGroovyMethods.java")]
    [Modifiers(Modifiers.Public)]
    public class MapEqualsMethod : org.ralnodor.groovy.reflection.GeneratedMetaMethod
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public MapEqualsMethod(string str, org.ralnodor.groovy.reflection.CachedClass cc, Class c, Class[] carr)
            : base(str, cc, c, carr)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override object invoke(object obj, object[] objarr)
        {
            // The two Map casts fix the Map-and-Map overload at compile time. An argument that is
            // not a Map throws InvalidCastException before any comparison runs, and a null
            // argument passes through as null.
            return DefaultTypeTransformation.box(DefaultGroovyMethods.equals((java.util.Map)obj, (java.util.Map)objarr[0]));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public sealed override object doMethodInvoke(object obj, object[] objarr)
        {
            // The right-hand Map is read from the coerced array, which replaces objarr on this
            // line.
            objarr = coerceArgumentsToClasses(objarr);
            return DefaultTypeTransformation.box(DefaultGroovyMethods.equals((java.util.Map)obj, (java.util.Map)objarr[0]));
        }
    }
}
