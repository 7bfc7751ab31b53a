/*
 * Adapts toList on a bool[] receiver to the meta-method interface and returns
 * DefaultGroovyMethods.toList's result. The static bool[] cast selects that toList overload at
 * compile time, and no argument is read. doMethodInvoke calls coerceArgumentsToClasses before the
 * call, and invoke does not.
 */
using System.Collections.Concurrent;
using System.Security;
using System.Runtime.CompilerServices;

using Microsoft.CSharp.RuntimeBinder;

namespace org {
namespace ralnodor {
namespace groovy {
namespace runtime {
    public class ToListFromBooleanArrayMetaMethod : org.ralnodor.groovy.reflection.GeneratedMetaMethod
    {
        public ToListFromBooleanArrayMetaMethod(string name, org.ralnodor.groovy.reflection.CachedClass declaringClass, java.lang.Class returnType, java.lang.Class[] parameterTypes)
            : base(name, declaringClass, returnType, parameterTypes)
        {
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override object invoke(object object_, object[] paramArrayOfObject)
        {
            // Array casts with primitive element types are exact: a byte[] receiver does not cast
            // to bool[] and throws InvalidCastException.
            return DefaultGroovyMethods.toList((bool[]) object_);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public sealed override object doMethodInvoke(object object_, object[] paramArrayOfObject)
        {
            coerceArgumentsToClasses(paramArrayOfObject);
            
            return DefaultGroovyMethods.toList((bool[]) object_);
        }
    }
}
}
}
}
