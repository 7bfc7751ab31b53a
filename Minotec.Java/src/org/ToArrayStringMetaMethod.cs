/*
 * Adapts toArrayString on an object-array receiver to the meta-method interface and returns what
 * DefaultGroovyMethods.toArrayString produces. The receiver is cast to object[], and neither path
 * reads an argument. doMethodInvoke calls coerceArgumentsToClasses before the cast, and invoke
 * does not.
 */
using System.Collections.Concurrent;
using System.Security;
using System.Runtime.CompilerServices;

using Microsoft.CSharp.RuntimeBinder;

namespace org {
namespace ralnodor {
namespace groovy {
namespace runtime {
    public class ToArrayStringMetaMethod : org.ralnodor.groovy.reflection.GeneratedMetaMethod
    {
        public ToArrayStringMetaMethod(string name, org.ralnodor.groovy.reflection.CachedClass declaringClass, java.lang.Class returnType, java.lang.Class[] parameterTypes)
            : base(name, declaringClass, returnType, parameterTypes)
        {
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override object invoke(object object_, object[] paramArrayOfObject)
        {
            // A string[] receiver passes this cast through array covariance, but a primitive array
            // such as int[] does not and throws InvalidCastException.
            return DefaultGroovyMethods.toArrayString((object[]) object_);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public sealed override object doMethodInvoke(object object_, object[] paramArrayOfObject)
        {
            coerceArgumentsToClasses(paramArrayOfObject);
            
            return DefaultGroovyMethods.toArrayString(
                (object[]) object_);
        }
    }
}
}
}
}
