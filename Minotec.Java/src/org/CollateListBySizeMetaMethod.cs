/*
 * Adapts a list collate call with one size argument to the meta-method interface. Both entry
 * points cast the receiver to java.util.List, unbox the first argument to int and pass both to
 * DefaultGroovyMethods.collate. doMethodInvoke first runs the arguments through
 * coerceArgumentsToClasses and reads the array it returns, while invoke reads the caller's array
 * as given.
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
    public class CollateListBySizeMetaMethod : org.ralnodor.groovy.reflection.GeneratedMetaMethod
    {
        public CollateListBySizeMetaMethod(string name, org.ralnodor.groovy.reflection.CachedClass declaringClass, java.lang.Class returnType, java.lang.Class[] parameterTypes)
            : base(name, declaringClass, returnType, parameterTypes)
        {
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public sealed override object doMethodInvoke(object @object, object[] paramArrayOfObject)
        {
            // The size is read from the array coerceArgumentsToClasses returns, not from
            // paramArrayOfObject; with no arguments, array[0] throws IndexOutOfRangeException.
            object[] array = coerceArgumentsToClasses(paramArrayOfObject);
            return DefaultGroovyMethods.collate((java.util.List) @object, 
                org.ralnodor.groovy.runtime.typehandling.DefaultTypeTransformation.intUnbox(array[0]));
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override object invoke(object object_, object[] paramArrayOfObject)
        {
            // A receiver that is not a List makes this cast throw InvalidCastException before
            // collate runs.
            return DefaultGroovyMethods.collate(
                (java.util.List) object_, org.ralnodor.groovy.runtime.typehandling.DefaultTypeTransformation.intUnbox(paramArrayOfObject[0]));
        }
    }
}
}
}
}
