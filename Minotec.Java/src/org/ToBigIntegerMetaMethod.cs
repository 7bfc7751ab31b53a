/*
 * Adapts toBigInteger on a java.lang.Number receiver to the meta-method interface and returns what
 * DefaultGroovyMethods.toBigInteger returns. Neither path reads an argument; the receiver, cast to
 * Number, is the only input. doMethodInvoke calls coerceArgumentsToClasses before delegating, and
 * invoke delegates at once.
 */
using System.Collections.Concurrent;
using System.Security;
using System.Runtime.CompilerServices;

using Microsoft.CSharp.RuntimeBinder;

namespace org {
namespace ralnodor {
namespace groovy {
namespace runtime {
    public class ToBigIntegerMetaMethod : org.ralnodor.groovy.reflection.GeneratedMetaMethod
    {
        public ToBigIntegerMetaMethod(string name, org.ralnodor.groovy.reflection.CachedClass declaringClass, java.lang.Class returnType, java.lang.Class[] parameterTypes)
            : base(name, declaringClass, returnType, parameterTypes)
        {
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override object invoke(object object_, object[] paramArrayOfObject)
        {
            return DefaultGroovyMethods.toBigInteger(
                (java.lang.Number) object_);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public sealed override object doMethodInvoke(object object_, object[] paramArrayOfObject)
        {
            // doMethodInvoke is sealed, so subclasses cannot change this path, while invoke stays
            // overridable.
            coerceArgumentsToClasses(paramArrayOfObject);

            return DefaultGroovyMethods.toBigInteger(
                (java.lang.Number) object_);
        }
    }
}
}
}
}
