/*
 * Closure over a shared candidates reference that adds each value it is called with to that
 * collection, invoking "add" dynamically through a Groovy call site; the EnclosingMethod attribute
 * links it to ReflectionCompletor.addDefaultMethods. A one-name call-site array is cached behind a
 * static soft reference, built in CreateCallSiteArray and fetched through GetCallSites. The
 * constructor and getters fetch it before any invocation, and the static constructor builds it and
 * then clears the cache.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;

using global::java.lang;

using global::groovy.lang;

using global::java.util;

using global::ikvm.@internal;

using global::org.ralnodor.groovy.reflection;

using global::org.ralnodor.groovy.runtime;

using global::org.ralnodor.groovy.runtime.callsite;

using IKVM.Attributes;

using IKVM.Runtime;

namespace org.ralnodor.groovy.tools.shell.completion
{
    [InnerClass(null, 0)]
    [Modifiers(Modifiers.Super)]
    [Serializable]
    [EnclosingMethod("org.ralnodor.groovy.tools.shell.completion.ReflectionCompletor", "addDefaultMethods", "(Ljava.lang.Object;Ljava.lang.String;Ljava.util.Collection;)Ljava.lang.Object;")]
    [SourceFile("ReflectionCompletor.groovy")]
    [Implements(new string[] {"org.ralnodor.groovy.runtime.GeneratedClosure"})]
    internal sealed partial class CollectCandidateClosure : Closure, GeneratedClosure
    {
        // Looked up on each call, so the collection used is whatever the Reference holds at that
        // moment.
        private Reference candidates;

        [NonSerialized]
        public static bool IsCacheEnabled;

        // May be cleared by the runtime when memory is short; GetCallSites then creates the array
        // again.
        private static global::java.lang.@ref.SoftReference callSiteCache;

        // Set on the first class load through this type and kept afterward.
        [SpecialName]
        private static CallerID callerId;

        [MethodImpl(MethodImplOptions.NoInlining)]
        [SpecialName]
        public static void InitializeStatics()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static CallSite[] GetCallSites()
        {
            CallSiteArray callSiteArray;
            // A rebuild happens if the field is null or its referent is gone; otherwise the
            // existing array is returned.
            if (callSiteCache == null || (callSiteArray = (CallSiteArray) callSiteCache.get()) == null)
            {
                callSiteArray = CreateCallSiteArray();
                callSiteCache = new global::java.lang.@ref.SoftReference(callSiteArray);
            }
            return callSiteArray.array;
        }

        // Invokes add with the candidates value as receiver and obj as argument, e.g. ["equals"]
        // and doCall("wait") gives ["equals", "wait"]; add's result comes back.
        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(394)]
        public object doCall(object obj)
        {
            CallSite[] callSites = GetCallSites();
            return callSites[0].call(candidates.get(), obj);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ResetCallSites()
        {
            GetCallSites();
            // After the build the reference is dropped, so the next GetCallSites rebuilds.
            callSiteCache = null;
        }

        // Index 0 here is the slot doCall reads; the two must stay aligned.
        private static void FillCallSiteNames(string[] array)
        {
            array[0] = "add";
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static CallSiteArray CreateCallSiteArray()
        {
            string[] names = new string[1];
            FillCallSiteNames(names);
            // CallSiteArray's static setup runs before its constructor.
            CallSiteArray.__clinit__();
            return new CallSiteArray(ClassLiteral<CollectCandidateClosure>.Value, names);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public CollectCandidateClosure(object _outerInstance, object _thisObject, Reference candidates) : base(_outerInstance, _thisObject)
        {
            // Ensures the call-site array is present before the first doCall.
            GetCallSites();
            this.candidates = candidates;
        }

        // Returns the referenced value cast to Collection by Groovy rules.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Collection getCandidates()
        {
            GetCallSites();
            return (Collection) ScriptBytecodeAdapter.castToType(candidates.get(), ClassLiteral<Collection>.Value);
        }

        // With no argument null is forwarded to add.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public object doCall()
        {
            GetCallSites();
            return doCall(null);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected internal MetaClass GetStaticMetaClass()
        {
            if (this.GetType() != typeof(CollectCandidateClosure))
            {
                return ScriptBytecodeAdapter.initMetaClass(this);
            }
            // First use looks up ClassInfo and caches it in aisg; its MetaClass is returned.
            ClassInfo classInfo = aisg;
            if (classInfo == null)
            {
                aisg = classInfo = ClassInfo.getClassInfo(global::java.lang.Object.instancehelper_getClass(this));
            }
            return classInfo.getMetaClass();
        }

        // Calls Closure.vid, then builds and clears the call-site cache.
        static CollectCandidateClosure()
        {
            Closure.vid();
            ResetCallSites();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [Modifiers(Modifiers.Synthetic | Modifiers.Static)]
        internal static Class LoadClass(string className)
        {
            try
            {
                return Class.forName(className, GetCallerId());
            }
            catch (ClassNotFoundException ex)
            {
                // Unwraps without remapping, then rethrows the message as NoClassDefFoundError.
                ClassNotFoundException mapped = ByteCodeHelper.MapException<ClassNotFoundException>(ex, ByteCodeHelper.MapFlags.NoRemapping);
                string msg = Throwable.instancehelper_getMessage(mapped);
                throw new NoClassDefFoundError(msg);
            }
        }

        [SpecialName]
        private static CallerID GetCallerId()
        {
            if (callerId == null)
            {
                callerId = new CollectCallerId();
            }
            return callerId;
        }

        [HideFromJava]
        protected CollectCandidateClosure(SerializationInfo _param1, StreamingContext _param2) : base(_param1, _param2)
        {
        }

        // GetCallerId creates a single instance of this and passes it to Class.forName.
        private sealed class CollectCallerId : CallerID
        {
            internal CollectCallerId()
            {
            }
        }
    }
}
