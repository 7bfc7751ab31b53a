/*
 * Adapts toInteger on a java.lang.Number receiver to the meta-method interface and returns what
 * DefaultGroovyMethods.toInteger yields. Only the receiver, cast to Number, feeds the call;
 * argument values are not read. doMethodInvoke calls coerceArgumentsToClasses before delegating,
 * and invoke delegates directly.
 */
using System.Collections.Concurrent;
using System.Security;
using System.Runtime.CompilerServices;

using Microsoft.CSharp.RuntimeBinder;

namespace org {
namespace ralnodor {
namespace groovy {
namespace runtime {
    public class ToIntegerMetaMethod : org.ralnodor.groovy.reflection.GeneratedMetaMethod
    {
        public ToIntegerMetaMethod(string name, org.ralnodor.groovy.reflection.CachedClass declaringClass, java.lang.Class returnType, java.lang.Class[] parameterTypes)
            : base(name, declaringClass, returnType, parameterTypes)
        {
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override object invoke(object object_, object[] paramArrayOfObject)
        {
            // A receiver of a type outside java.lang.Number makes this cast throw
            // InvalidCastException.
            return DefaultGroovyMethods.toInteger(
                (java.lang.Number) object_);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public sealed override object doMethodInvoke(object object_, object[] paramArrayOfObject)
        {
            coerceArgumentsToClasses(paramArrayOfObject);

            return DefaultGroovyMethods.toInteger(
                (java.lang.Number) object_);
        }
    }
}
}
}
}
