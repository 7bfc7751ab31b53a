/*
 * Adapts toList on a java.util.Enumeration receiver to the meta-method interface and returns what
 * DefaultGroovyMethods.toList produces from it. The Enumeration cast picks that toList overload,
 * and no argument is read. doMethodInvoke calls coerceArgumentsToClasses before delegating, and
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
    public class ToListFromEnumerationMetaMethod : org.ralnodor.groovy.reflection.GeneratedMetaMethod
    {
        public ToListFromEnumerationMetaMethod(string name, org.ralnodor.groovy.reflection.CachedClass declaringClass, java.lang.Class returnType, java.lang.Class[] parameterTypes)
            : base(name, declaringClass, returnType, parameterTypes)
        {
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override object invoke(object object_, object[] paramArrayOfObject)
        {
            // A null receiver passes this cast as a null reference and reaches toList; any other
            // non-Enumeration receiver throws InvalidCastException.
            return DefaultGroovyMethods.toList(
                (java.util.Enumeration) object_);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public sealed override object doMethodInvoke(object object_, object[] paramArrayOfObject)
        {
            coerceArgumentsToClasses(paramArrayOfObject);
            
            return DefaultGroovyMethods.toList(
                (java.util.Enumeration) object_);
        }
    }
}
}
}
}
