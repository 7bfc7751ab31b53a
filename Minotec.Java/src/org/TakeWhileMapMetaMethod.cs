/*
 * Routes takeWhile calls on a java.util.Map receiver with one Closure argument to
 * DefaultGroovyMethods.takeWhile and returns its result unchanged. The Map cast picks the Map
 * overload, and a receiver that is not a Map throws InvalidCastException. invoke uses the
 * arguments as passed, while doMethodInvoke coerces them before reading index 0.
 */
using System.Collections.Concurrent;
using System.Security;
using System.Runtime.CompilerServices;

using Microsoft.CSharp.RuntimeBinder;

namespace org {
namespace ralnodor {
namespace groovy {
namespace runtime {
    public class TakeWhileMapMetaMethod : org.ralnodor.groovy.reflection.GeneratedMetaMethod
    {
        public TakeWhileMapMetaMethod(string name, org.ralnodor.groovy.reflection.CachedClass declaringClass, java.lang.Class returnType, java.lang.Class[] parameterTypes)
            : base(name, declaringClass, returnType, parameterTypes)
        {
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override object invoke(object object_, object[] paramArrayOfObject)
        {
            return DefaultGroovyMethods.takeWhile(
                (java.util.Map) object_,
                (global::groovy.lang.Closure) paramArrayOfObject[0]);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public sealed override object doMethodInvoke(object @object, object[] paramArrayOfObject)
        {
            // The coerced array needs at least one element, or array[0] throws
            // IndexOutOfRangeException.
            object[] array = coerceArgumentsToClasses(paramArrayOfObject);

            return DefaultGroovyMethods.takeWhile(
                (java.util.Map) @object,
                (global::groovy.lang.Closure) array[0]);
        }
    }
}
}
}
}
