/*
 * Adapts takeWhile on an Iterable receiver with one closure argument to the meta-method interface.
 * Both paths cast the receiver to java.lang.Iterable and the first argument to Closure, then
 * return what DefaultGroovyMethods.takeWhile returns. doMethodInvoke coerces the arguments first,
 * and invoke uses them as passed.
 */
using System.Collections.Concurrent;
using System.Security;
using System.Runtime.CompilerServices;

using Microsoft.CSharp.RuntimeBinder;

namespace org {
namespace ralnodor {
namespace groovy {
namespace runtime {
    public class TakeWhileIterableMetaMethod : org.ralnodor.groovy.reflection.GeneratedMetaMethod
    {
        public TakeWhileIterableMetaMethod(string name, org.ralnodor.groovy.reflection.CachedClass declaringClass, java.lang.Class returnType, java.lang.Class[] parameterTypes)
            : base(name, declaringClass, returnType, parameterTypes)
        {
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override object invoke(object object_, object[] paramArrayOfObject)
        {
            // A null first argument casts to a null Closure reference and is passed on. A
            // non-closure value throws InvalidCastException.
            return DefaultGroovyMethods.takeWhile(
                (java.lang.Iterable) object_,
                (global::groovy.lang.Closure) paramArrayOfObject[0]);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public sealed override object doMethodInvoke(object @object, object[] paramArrayOfObject)
        {
            // The closure is read from the array coerceArgumentsToClasses returns, not from
            // paramArrayOfObject.
            object[] array = coerceArgumentsToClasses(paramArrayOfObject);

            return DefaultGroovyMethods.takeWhile(
                (java.lang.Iterable) @object,
                (global::groovy.lang.Closure) array[0]);
        }
    }
}
}
}
}
