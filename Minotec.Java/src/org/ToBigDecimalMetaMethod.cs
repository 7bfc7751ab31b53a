/*
 * Adapts toBigDecimal on a java.lang.Number receiver to the meta-method interface and returns
 * DefaultGroovyMethods.toBigDecimal's result. No argument is read, so the receiver cast to Number
 * is the only input. doMethodInvoke runs coerceArgumentsToClasses on the argument array before the
 * call, and invoke skips it.
 */
using System.Collections.Concurrent;
using System.Security;
using System.Runtime.CompilerServices;

using Microsoft.CSharp.RuntimeBinder;

namespace org {
namespace ralnodor {
namespace groovy {
namespace runtime {
    public class ToBigDecimalMetaMethod : org.ralnodor.groovy.reflection.GeneratedMetaMethod
    {
        public ToBigDecimalMetaMethod(string name, org.ralnodor.groovy.reflection.CachedClass declaringClass, java.lang.Class returnType, java.lang.Class[] parameterTypes)
            : base(name, declaringClass, returnType, parameterTypes)
        {
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override object invoke(object object_, object[] paramArrayOfObject)
        {
            // A receiver that is not a java.lang.Number throws InvalidCastException here, before
            // toBigDecimal runs.
            return DefaultGroovyMethods.toBigDecimal(
                (java.lang.Number) object_);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public sealed override object doMethodInvoke(object object_, object[] paramArrayOfObject)
        {
            coerceArgumentsToClasses(paramArrayOfObject);

            return DefaultGroovyMethods.toBigDecimal(
                (java.lang.Number) object_);
        }
    }
}
}
}
}
