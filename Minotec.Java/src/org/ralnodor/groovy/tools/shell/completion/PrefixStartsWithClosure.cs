/*
 * Closure over a shared prefix reference that tests whether the value it receives begins with that
 * prefix, using a dynamic Groovy call to "startsWith"; its EnclosingMethod attribute names
 * ReflectionCompletor.addDefaultMethods. doCall takes the first entry of a call-site array cached
 * behind a static soft reference, which GetCallSites rebuilds once it is missing or cleared. The
 * constructor and getPrefix fetch that array first, and the static constructor builds it once and
 * clears the cache.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;

using global::java.lang;

using global::groovy.lang;

using global::ikvm.@internal;

using global::org.ralnodor.groovy.reflection;

using global::org.ralnodor.groovy.runtime;

using global::org.ralnodor.groovy.runtime.callsite;

using global::org.ralnodor.groovy.runtime.typehandling;

using IKVM.Attributes;

using IKVM.Runtime;

namespace org.ralnodor.groovy.tools.shell.completion
{
    [Modifiers(Modifiers.Super)]
    [InnerClass(null, 0)]
    [Implements(new string[] {"org.ralnodor.groovy.runtime.GeneratedClosure"})]
    [Serializable]
    [EnclosingMethod("org.ralnodor.groovy.tools.shell.completion.ReflectionCompletor", "addDefaultMethods", "(Ljava.lang.Object;Ljava.lang.String;Ljava.util.Collection;)Ljava.lang.Object;")]
    [SourceFile("ReflectionCompletor.groovy")]
    internal sealed partial class PrefixStartsWithClosure : Closure, GeneratedClosure
    {
        // Read at each call, so a new value set through the same Reference changes later results.
        private Reference prefix;

        [NonSerialized]
        public static bool IsCacheEnabled;

        // Soft reference; if cleared, GetCallSites creates the array again.
        private static global::java.lang.@ref.SoftReference callSiteCache;

        // Created by GetCallerId on first need and kept.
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
            // Reuses the cached array unless the field is null or the referent has been cleared.
            if (callSiteCache == null || (callSiteArray = (CallSiteArray) callSiteCache.get()) == null)
            {
                callSiteArray = CreateCallSiteArray();
                callSiteCache = new global::java.lang.@ref.SoftReference(callSiteArray);
            }
            return callSiteArray.array;
        }

        // Here obj is the receiver and the prefix the argument, e.g. doCall("toString") with
        // prefix "to" calls "toString".startsWith("to") and returns true.
        [LineNumberTable(400)]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public object doCall(object obj)
        {
            CallSite[] callSites = GetCallSites();
            return callSites[0].call(obj, prefix.get());
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ResetCallSites()
        {
            GetCallSites();
            // Clears the freshly built array so the next lookup constructs another.
            callSiteCache = null;
        }

        // Single name, so the array has length 1 and doCall reads slot 0.
        private static void FillCallSiteNames(string[] array)
        {
            array[0] = "startsWith";
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static CallSiteArray CreateCallSiteArray()
        {
            string[] names = new string[1];
            FillCallSiteNames(names);
            CallSiteArray.__clinit__();
            // Static setup of CallSiteArray runs before the constructor.
            return new CallSiteArray(ClassLiteral<PrefixStartsWithClosure>.Value, names);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public PrefixStartsWithClosure(object _outerInstance, object _thisObject, Reference prefix) : base(_outerInstance, _thisObject)
        {
            // Warms the cache before the closure is first called.
            GetCallSites();
            this.prefix = prefix;
        }

        // Reads the referenced value and converts it to a string with ShortTypeHandling.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public string getPrefix()
        {
            GetCallSites();
            return (string) ShortTypeHandling.castToString(prefix.get());
        }

        // Forwards null, so null becomes the receiver of startsWith.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public object doCall()
        {
            GetCallSites();
            return doCall(null);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected internal MetaClass GetStaticMetaClass()
        {
            if (this.GetType() != typeof(PrefixStartsWithClosure))
            {
                return ScriptBytecodeAdapter.initMetaClass(this);
            }
            // ClassInfo is fetched once and held in aisr; its MetaClass is returned each call.
            ClassInfo classInfo = aisr;
            if (classInfo == null)
            {
                aisr = classInfo = ClassInfo.getClassInfo(global::java.lang.Object.instancehelper_getClass(this));
            }
            return classInfo.getMetaClass();
        }

        // Closure.vid runs before ResetCallSites.
        static PrefixStartsWithClosure()
        {
            Closure.vid();
            ResetCallSites();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [Modifiers(Modifiers.Static | Modifiers.Synthetic)]
        internal static Class LoadClass(string className)
        {
            try
            {
                return Class.forName(className, GetCallerId());
            }
            catch (ClassNotFoundException ex)
            {
                // The unwrapped exception's message is rethrown as NoClassDefFoundError.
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
                callerId = new PrefixCallerId();
            }
            return callerId;
        }

        [HideFromJava]
        protected PrefixStartsWithClosure(SerializationInfo _param1, StreamingContext _param2) : base(_param1, _param2)
        {
        }

        // Its single instance is what GetCallerId passes to Class.forName.
        private sealed class PrefixCallerId : CallerID
        {
            internal PrefixCallerId()
            {
            }
        }
    }
}
