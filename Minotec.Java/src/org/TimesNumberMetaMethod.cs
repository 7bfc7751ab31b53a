/*
 * Adapts times on a java.lang.Number receiver with a Closure argument to the meta-method
 * interface. Both paths cast the receiver and the first argument, call DefaultGroovyMethods.times,
 * and return null without passing on any result of that call. doMethodInvoke coerces the argument
 * array first, and invoke does not.
 */
using System.Collections.Concurrent;
using System.Security;
using System.Runtime.CompilerServices;

using Microsoft.CSharp.RuntimeBinder;

namespace org {
namespace ralnodor {
namespace groovy {
namespace runtime {
    public class TimesNumberMetaMethod : org.ralnodor.groovy.reflection.GeneratedMetaMethod
    {
        public TimesNumberMetaMethod(string name, org.ralnodor.groovy.reflection.CachedClass declaringClass, java.lang.Class returnType, java.lang.Class[] parameterTypes)
            : base(name, declaringClass, returnType, parameterTypes)
        {
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override object invoke(object object_, object[] paramArrayOfObject)
        {
            DefaultGroovyMethods.times(
                (java.lang.Number) object_,
                (global::groovy.lang.Closure) paramArrayOfObject[0]);
            // Callers always get null from this path, so any effect comes only from what times
            // does with the closure.
            return null;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public sealed override object doMethodInvoke(object object_, object[] objects)
        {
            // Only the closure comes from the coerced array; the receiver is cast exactly as it
            // was passed in.
            object[] array = coerceArgumentsToClasses(objects);

            DefaultGroovyMethods.times(
                (java.lang.Number) object_,
                (global::groovy.lang.Closure) array[0]);

            return null;
        }
    }
}
}
}
}
