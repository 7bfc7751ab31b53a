/*
 * Adapts toList on a double[] receiver to the meta-method interface and returns
 * DefaultGroovyMethods.toList's result. The double[] cast selects the matching toList overload,
 * and no argument is read. doMethodInvoke runs coerceArgumentsToClasses before the call, and
 * invoke goes straight to toList.
 */
using System.Collections.Concurrent;
using System.Security;
using System.Runtime.CompilerServices;

using Microsoft.CSharp.RuntimeBinder;

namespace org {
namespace ralnodor {
namespace groovy {
namespace runtime {
    public class ToListFromDoubleArrayMetaMethod : org.ralnodor.groovy.reflection.GeneratedMetaMethod
    {
        public ToListFromDoubleArrayMetaMethod(string name, org.ralnodor.groovy.reflection.CachedClass declaringClass, java.lang.Class returnType, java.lang.Class[] parameterTypes)
            : base(name, declaringClass, returnType, parameterTypes)
        {
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override object invoke(object object_, object[] paramArrayOfObject)
        {
            // A float[] receiver is not converted to double[]; the cast throws
            // InvalidCastException.
            return DefaultGroovyMethods.toList((double[]) object_);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public sealed override object doMethodInvoke(object object_, object[] paramArrayOfObject)
        {
            coerceArgumentsToClasses(paramArrayOfObject);
            
            return DefaultGroovyMethods.toList((double[]) object_);
        }
    }
}
}
}
}
