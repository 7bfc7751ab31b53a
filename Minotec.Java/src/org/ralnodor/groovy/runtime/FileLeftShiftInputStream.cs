/*
 * Exposes ResourceGroovyMethods.leftShift(File, InputStream) as a meta-method object. The receiver
 * is cast to File and the first argument to InputStream, then both are passed to the helper and
 * its result is returned.
 */
using global::System;
using global::System.Runtime.CompilerServices;
using global::IKVM.Attributes;
using global::IKVM.Runtime;
using global::groovy.lang;
using global::org.ralnodor.groovy.reflection;

namespace org.ralnodor.groovy.runtime
{
    
    
    [global::IKVM.Attributes.SourceFileAttribute(null)]
    [global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public)]
    public class FileLeftShiftInputStream : GeneratedMetaMethod
    {
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public FileLeftShiftInputStream(string str, CachedClass cc, global::java.lang.Class c, global::java.lang.Class[] carr) : 
                base(str, cc, c, carr)
        {
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override object invoke(object obj, object[] objarr)
        {
            return global::org.ralnodor.groovy.runtime.ResourceGroovyMethods.leftShift(((global::java.io.File)(obj)), ((global::java.io.InputStream)objarr[0]));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public sealed override object doMethodInvoke(object obj, object[] objarr)
        {
            // Coercion comes first and its returned array replaces objarr, so the InputStream cast
            // at index 0 sees the converted value; invoke skips this step.
            objarr = coerceArgumentsToClasses(objarr);
            return global::org.ralnodor.groovy.runtime.ResourceGroovyMethods.leftShift(((global::java.io.File)(obj)), ((global::java.io.InputStream)objarr[0]));
        }
    }
}
