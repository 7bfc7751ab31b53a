/*
 * Adapts toBoolean on a java.lang.Boolean receiver to the meta-method interface and returns
 * DefaultGroovyMethods.toBoolean's result as an object. The global:: prefix resolves
 * java.lang.Boolean from the root namespace rather than relative to the enclosing
 * org.ralnodor.groovy.runtime namespaces. No argument is read, and doMethodInvoke calls
 * coerceArgumentsToClasses before delegating.
 */
using System;
using System.Collections.Concurrent;
using System.Security;
using System.Runtime.CompilerServices;

using Microsoft.CSharp.RuntimeBinder;

namespace org {
namespace ralnodor {
namespace groovy {
namespace runtime {
    public class ToBooleanMetaMethod : org.ralnodor.groovy.reflection.GeneratedMetaMethod
    {
        public ToBooleanMetaMethod(string name, org.ralnodor.groovy.reflection.CachedClass declaringClass, java.lang.Class returnType, java.lang.Class[] parameterTypes)
            : base(name, declaringClass, returnType, parameterTypes)
        {
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override object invoke(object object_, object[] paramArrayOfObject)
        {
            // A receiver of another type, such as a number or a string, is not converted here; the
            // cast throws InvalidCastException.
            return DefaultGroovyMethods.toBoolean(
                (global::java.lang.Boolean) object_);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public sealed override object doMethodInvoke(object object_, object[] paramArrayOfObject)
        {
            coerceArgumentsToClasses(paramArrayOfObject);

            return DefaultGroovyMethods.toBoolean(
                (global::java.lang.Boolean) object_);
        }
    }
}
}
}
}
