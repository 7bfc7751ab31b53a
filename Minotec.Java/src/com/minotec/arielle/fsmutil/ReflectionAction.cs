/*
 * Turns a named public, zero-argument method on an object into a stateless4j Action that a state
 * machine can run. bind builds the adapter, whose constructor looks the method up once through
 * Java reflection on the target's runtime class and caches it. Each doIt call then invokes that
 * cached Method on the same target. Lookup and invocation failures are rethrown as
 * RuntimeException naming the method and target.
 */
using System;
using System.Runtime.CompilerServices;
using com.minotec.arielle.fsmutil;
using com.github.oxo42.stateless4j.delegates;
using IKVM.Attributes;
using IKVM.Runtime;
using ikvm.@internal;
using java.lang;
using java.lang.reflect;
using Object = java.lang.Object;
using Action = com.github.oxo42.stateless4j.delegates.Action;

namespace com.minotec.arielle.fsmutil
{
    [Implements(new[]
    {
        "com.github.oxo42.stateless4j.delegates.Action"
    })]
    public sealed class ReflectionAction : Object, Action
    {
        [Modifiers(Modifiers.Final | Modifiers.Private)]
        private object target;

        [Modifiers(Modifiers.Final | Modifiers.Private)]
        private string methodName;

        [Modifiers(Modifiers.Final | Modifiers.Private)]
        private Method method;

        // The lookup runs eagerly in the constructor, so a missing method fails here at bind time
        // rather than when the action fires.
        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(34)]
        public static Action bind(object target, string methodName)
        {
            return new ReflectionAction(target, methodName);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[]
        {
            159, 165, 104, 103, 135,
            191, 16, 2, 97, 159,
            23
        })]
        private ReflectionAction(object target, string methodName)
        {
            this.target = target;
            this.methodName = methodName;
            try
            {
                // An empty parameter-type array matches only a public method with no parameters,
                // inherited ones included, so overloads that take arguments are never selected.
                method = Object.instancehelper_getClass(target).getMethod(methodName, new Class[0],
                    getCallerId());
            }
            catch (NoSuchMethodException ex)
            {
                NoSuchMethodException innerException = ByteCodeHelper.MapException<NoSuchMethodException>(ex, ByteCodeHelper.MapFlags.NoRemapping);
                // The message carries the target's string form so the failing object can be
                // identified from the error.
                string message = new StringBuilder().append("Looking for ").append(methodName).append(" in ")
                    .append(target).toString();
                throw new RuntimeException(message, innerException);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[]
        {
            159,
            182,
            191,
            28,
            2,
            97,
            159,
            33
        })]
        public void doIt()
        {
            ReflectiveOperationException innerException;
            try
            {
                // The empty argument array matches the zero-parameter method found in the
                // constructor, and any return value is discarded.
                method.invoke(target, new object[0],
                    getCallerId());
                return;
            }
            catch (InvocationTargetException ex)
            {
                // This wraps an exception thrown by the invoked method itself, which ends up
                // nested two levels under the RuntimeException below.
                innerException = ByteCodeHelper.MapException<InvocationTargetException>(ex, ByteCodeHelper.MapFlags.NoRemapping);
            }
            catch (IllegalAccessException ex2)
            {
                innerException = ByteCodeHelper.MapException<IllegalAccessException>(ex2, ByteCodeHelper.MapFlags.NoRemapping);
            }

            // Reached only after one of the two catches.
            string message = new StringBuilder().append("Calling ").append(methodName).append(" on ")
                .append(target).toString();
            throw new RuntimeException(message, innerException);
        }

        [SpecialName]
        private static CallerID callerId;

        [SpecialName]
        private static CallerID getCallerId()
        {
            // Created on first use and then reused by every instance.
            if (callerId == null)
            {
                callerId = new CallerIdentity();
            }

            return callerId;
        }

        private sealed class CallerIdentity : CallerID
        {
            internal CallerIdentity()
            {
            }
        }
    }
}
