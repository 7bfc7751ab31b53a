/*
 * Holds a shared candidates reference and, when invoked, adds the passed value to that collection
 * through a Groovy dynamic call; its EnclosingMethod attribute names
 * ReflectionCompletor.addDefaultMethods. doCall takes slot 0 of a call-site array for "add", which
 * a static soft reference caches and GetCallSites rebuilds on demand. The constructor and
 * getCandidates fetch the array before use, and the static constructor builds it once and then
 * clears the cache.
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
    [Modifiers(Modifiers.Super)]
    [Serializable]
    [Implements(new string[] {"org.ralnodor.groovy.runtime.GeneratedClosure"})]
    [EnclosingMethod("org.ralnodor.groovy.tools.shell.completion.ReflectionCompletor", "addDefaultMethods", "(Ljava.lang.Object;Ljava.lang.String;Ljava.util.Collection;)Ljava.lang.Object;")]
    [SourceFile("ReflectionCompletor.groovy")]
    [InnerClass(null, 0)]
    internal sealed partial class AppendCandidateClosure : Closure, GeneratedClosure
    {
        // Not copied: each doCall reads the current value, so later updates through this Reference
        // are seen.
        private Reference candidates;

        [NonSerialized]
        public static bool IsCacheEnabled;

        // Soft, so the array can be reclaimed; GetCallSites checks for that.
        private static global::java.lang.@ref.SoftReference callSiteCache;

        // Lazily set by GetCallerId and reused afterward.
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
            // Null field, reset, or cleared referent each lead to a rebuild; otherwise the cached
            // array is reused.
            if (callSiteCache == null || (callSiteArray = (CallSiteArray) callSiteCache.get()) == null)
            {
                callSiteArray = CreateCallSiteArray();
                callSiteCache = new global::java.lang.@ref.SoftReference(callSiteArray);
            }
            return callSiteArray.array;
        }

        // Calls add on the candidates value with obj, e.g. an empty set and doCall("size") gives a
        // set containing "size"; add's return is passed back.
        [LineNumberTable(400)]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public object doCall(object obj)
        {
            CallSite[] callSites = GetCallSites();
            return callSites[0].call(candidates.get(), obj);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ResetCallSites()
        {
            GetCallSites();
            // Drops the just-built array so the next lookup makes a new one.
            callSiteCache = null;
        }

        // One name only, so the array has length 1 and doCall uses index 0.
        private static void FillCallSiteNames(string[] array)
        {
            array[0] = "add";
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static CallSiteArray CreateCallSiteArray()
        {
            string[] names = new string[1];
            FillCallSiteNames(names);
            // Static setup of CallSiteArray runs before the constructor.
            CallSiteArray.__clinit__();
            return new CallSiteArray(ClassLiteral<AppendCandidateClosure>.Value, names);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public AppendCandidateClosure(object _outerInstance, object _thisObject, Reference candidates) : base(_outerInstance, _thisObject)
        {
            // Fills the cache before the closure can first be called.
            GetCallSites();
            this.candidates = candidates;
        }

        // Coerces the referenced value to Collection with Groovy's cast.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Collection getCandidates()
        {
            GetCallSites();
            return (Collection) ScriptBytecodeAdapter.castToType(candidates.get(), ClassLiteral<Collection>.Value);
        }

        // Passes null on, so null is what add receives.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public object doCall()
        {
            GetCallSites();
            return doCall(null);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected internal MetaClass GetStaticMetaClass()
        {
            if (this.GetType() != typeof(AppendCandidateClosure))
            {
                return ScriptBytecodeAdapter.initMetaClass(this);
            }
            // ClassInfo is fetched once per class and stored in aitc; its MetaClass is returned
            // each time.
            ClassInfo classInfo = aitc;
            if (classInfo == null)
            {
                aitc = classInfo = ClassInfo.getClassInfo(global::java.lang.Object.instancehelper_getClass(this));
            }
            return classInfo.getMetaClass();
        }

        // Closure.vid is called before ResetCallSites.
        static AppendCandidateClosure()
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
                // The unwrapped exception's message becomes a NoClassDefFoundError.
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
                callerId = new AppendCallerId();
            }
            return callerId;
        }

        [HideFromJava]
        protected AppendCandidateClosure(SerializationInfo _param1, StreamingContext _param2) : base(_param1, _param2)
        {
        }

        // Its one instance is handed to Class.forName by GetCallerId.
        private sealed class AppendCallerId : CallerID
        {
            internal AppendCallerId()
            {
            }
        }
    }
}
