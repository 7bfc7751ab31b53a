/*
 * Adapts toList on a java.util.Collection receiver to the meta-method interface and returns what
 * DefaultGroovyMethods.toList returns. The Collection cast binds the Collection overload rather
 * than the Iterable one used by ToListFromIterableMetaMethod. No argument is read, and
 * doMethodInvoke calls coerceArgumentsToClasses before delegating.
 */
using System.Collections.Concurrent;
using System.Security;
using System.Runtime.CompilerServices;

using Microsoft.CSharp.RuntimeBinder;

namespace org {
namespace ralnodor {
namespace groovy {
namespace runtime {
    public class ToListFromCollectionMetaMethod : org.ralnodor.groovy.reflection.GeneratedMetaMethod
    {
        public ToListFromCollectionMetaMethod(string name, org.ralnodor.groovy.reflection.CachedClass declaringClass, java.lang.Class returnType, java.lang.Class[] parameterTypes)
            : base(name, declaringClass, returnType, parameterTypes)
        {
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override object invoke(object object_, object[] paramArrayOfObject)
        {
            // A receiver that implements Iterable but not Collection throws InvalidCastException
            // at this cast.
            return DefaultGroovyMethods.toList(
                (java.util.Collection) object_);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public sealed override object doMethodInvoke(object object_, object[] paramArrayOfObject)
        {
            coerceArgumentsToClasses(paramArrayOfObject);
            
            return DefaultGroovyMethods.toList(
                (java.util.Collection) object_);
        }
    }
}
}
}
}
