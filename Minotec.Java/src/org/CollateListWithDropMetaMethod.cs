/*
 * Adapts a two-argument list collate to the meta-method interface. The receiver is cast to
 * java.util.List, the first argument is unboxed to int and the second to bool, and all three go to
 * DefaultGroovyMethods.collate. doMethodInvoke coerces the argument array before reading it.
 * invoke reads paramArrayOfObject directly, so its caller must already pass values that unbox.
 */
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Security;
using System.Runtime.CompilerServices;

using Microsoft.CSharp.RuntimeBinder;

namespace org {
namespace ralnodor {
namespace groovy {
namespace runtime {
    public class CollateListWithDropMetaMethod : org.ralnodor.groovy.reflection.GeneratedMetaMethod
    {
        public CollateListWithDropMetaMethod(string name, org.ralnodor.groovy.reflection.CachedClass declaringClass, java.lang.Class returnType, java.lang.Class[] parameterTypes)
            : base(name, declaringClass, returnType, parameterTypes)
        {
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public sealed override object doMethodInvoke(object object_, object[] paramArrayOfObject)
        {
            // Position matters: for arguments {3, true}, index 0 must hold the int and index 1 the
            // boolean. An array shorter than two elements throws IndexOutOfRangeException.
            object[] array = coerceArgumentsToClasses(paramArrayOfObject);
            
            return DefaultGroovyMethods.collate(
                (java.util.List) object_,
                org.ralnodor.groovy.runtime.typehandling.DefaultTypeTransformation.intUnbox(array[0]),
                org.ralnodor.groovy.runtime.typehandling.DefaultTypeTransformation.booleanUnbox(array[1]));
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override object invoke(object object_, object[] paramArrayOfObject)
        {
            // Unlike the sealed doMethodInvoke, invoke can still be overridden, so a subclass may
            // replace this uncoerced path.
            return DefaultGroovyMethods.collate(
                (java.util.List) object_,
                org.ralnodor.groovy.runtime.typehandling.DefaultTypeTransformation.intUnbox(paramArrayOfObject[0]),
                org.ralnodor.groovy.runtime.typehandling.DefaultTypeTransformation.booleanUnbox(paramArrayOfObject[1]));
        }
    }
}
}
}
}
