/*
 * Adapts a collate call that takes two int arguments to the meta-method interface. The receiver is
 * cast to java.util.List and both arguments are unboxed with intUnbox before
 * DefaultGroovyMethods.collate is called. doMethodInvoke first passes the arguments through
 * coerceArgumentsToClasses and reads the result, while invoke skips that step and reads the
 * caller's array.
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
    public class CollateListWithStepMetaMethod : org.ralnodor.groovy.reflection.GeneratedMetaMethod
    {
        public CollateListWithStepMetaMethod(string name, org.ralnodor.groovy.reflection.CachedClass declaringClass, java.lang.Class returnType, java.lang.Class[] parameterTypes)
            : base(name, declaringClass, returnType, parameterTypes)
        {
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public sealed override object doMethodInvoke(object object_, object[] paramArrayOfObject)
        {
            // Both ints come from the returned array in position order. For {2, 1}, 2 is passed as
            // the first int and 1 as the second, so swapping them changes the call.
            object[] array = this.coerceArgumentsToClasses(
                paramArrayOfObject);
            
            return DefaultGroovyMethods.collate(
                (java.util.List) object_,
                org.ralnodor.groovy.runtime.typehandling.DefaultTypeTransformation.intUnbox(array[0]),
                org.ralnodor.groovy.runtime.typehandling.DefaultTypeTransformation.intUnbox(array[1]));
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override object invoke(object object_, object[] paramArrayOfObject)
        {
            // Nothing is coerced on this path, so each of the first two elements must already be a
            // value that intUnbox accepts.
            return DefaultGroovyMethods.collate(
                (java.util.List) object_,
                org.ralnodor.groovy.runtime.typehandling.DefaultTypeTransformation.intUnbox(paramArrayOfObject[0]),
                org.ralnodor.groovy.runtime.typehandling.DefaultTypeTransformation.intUnbox(paramArrayOfObject[1]));
        }
    }
}
}
}
}
