/*
 * Routes takeWhile calls on a java.util.List receiver with one Closure argument to
 * DefaultGroovyMethods.takeWhile. The static cast to List makes the compiler pick the List
 * overload rather than the Iterable or Map ones used by the sibling meta-methods. doMethodInvoke
 * reads the closure from the coerced argument array, and invoke reads it from the raw one.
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
    public class TakeWhileListMetaMethod : org.ralnodor.groovy.reflection.GeneratedMetaMethod
    {
        public TakeWhileListMetaMethod(string name, org.ralnodor.groovy.reflection.CachedClass declaringClass, java.lang.Class returnType, java.lang.Class[] parameterTypes)
            : base(name, declaringClass, returnType, parameterTypes)
        {
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public sealed override object doMethodInvoke(object @object, object[] paramArrayOfObject)
        {
            // Position 0 of the returned array must hold the closure; an empty array throws
            // IndexOutOfRangeException at array[0].
            object[] array = coerceArgumentsToClasses(paramArrayOfObject);

            return DefaultGroovyMethods.takeWhile(
                (java.util.List) @object,
                (global::groovy.lang.Closure) array[0]);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override object invoke(object object_, object[] paramArrayOfObject)
        {
            // A receiver that is a non-List Iterable fails this cast with InvalidCastException
            // instead of falling back to the Iterable overload.
            return DefaultGroovyMethods.takeWhile(
                (java.util.List) object_,
                (global::groovy.lang.Closure) paramArrayOfObject[0]);
        }
    }
}
}
}
}
