/*
 * Holds a shared prefix reference and, when invoked with a value, calls startsWith on that value
 * with the prefix through a Groovy call site; the EnclosingMethod attribute ties it to
 * ReflectionCompletor.addDefaultMethods. The one-entry call-site array lives behind a static soft
 * reference, built by CreateCallSiteArray and handed out by GetCallSites. The constructor and
 * getPrefix fetch it before first use, and the static constructor builds it and then clears the
 * cache.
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
    [Serializable]
    [SourceFile("ReflectionCompletor.groovy")]
    [Modifiers(Modifiers.Super)]
    [EnclosingMethod("org.ralnodor.groovy.tools.shell.completion.ReflectionCompletor", "addDefaultMethods", "(Ljava.lang.Object;Ljava.lang.String;Ljava.util.Collection;)Ljava.lang.Object;")]
    [Implements(new string[] {"org.ralnodor.groovy.runtime.GeneratedClosure"})]
    [InnerClass(null, 0)]
    internal sealed partial class StartsWithClosure : Closure, GeneratedClosure
    {
        // Not captured as a copy: doCall reads the current value each time.
        private Reference prefix;

        [NonSerialized]
        public static bool IsCacheEnabled;

        // Can be cleared by the runtime; GetCallSites then builds a new array.
        private static global::java.lang.@ref.SoftReference callSiteCache;

        // Lazily filled by GetCallerId and reused.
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
            // Null field, reset, or cleared referent trigger a rebuild; a live array is returned
            // as is.
            if (callSiteCache == null || (callSiteArray = (CallSiteArray) callSiteCache.get()) == null)
            {
                callSiteArray = CreateCallSiteArray();
                callSiteCache = new global::java.lang.@ref.SoftReference(callSiteArray);
            }
            return callSiteArray.array;
        }

        // Calls obj.startsWith(prefix), e.g. "hashCode" with prefix "get" gives false and with
        // prefix "hash" gives true.
        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(394)]
        public object doCall(object obj)
        {
            CallSite[] callSites = GetCallSites();
            return callSites[0].call(obj, prefix.get());
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ResetCallSites()
        {
            GetCallSites();
            // Building and then clearing means the next GetCallSites constructs a new array.
            callSiteCache = null;
        }

        // Slot 0 is the one doCall uses; keep both in step.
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
            // CallSiteArray's static setup runs before this constructor call.
            return new CallSiteArray(ClassLiteral<StartsWithClosure>.Value, names);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public StartsWithClosure(object _outerInstance, object _thisObject, Reference prefix) : base(_outerInstance, _thisObject)
        {
            // Makes sure the call-site array exists before any doCall.
            GetCallSites();
            this.prefix = prefix;
        }

        // Converts the referenced value to a string via ShortTypeHandling.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public string getPrefix()
        {
            GetCallSites();
            return (string) ShortTypeHandling.castToString(prefix.get());
        }

        // Passes null, making null the receiver of startsWith.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public object doCall()
        {
            GetCallSites();
            return doCall(null);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected internal MetaClass GetStaticMetaClass()
        {
            if (this.GetType() != typeof(StartsWithClosure))
            {
                return ScriptBytecodeAdapter.initMetaClass(this);
            }
            // Looks up ClassInfo once, caches it in airv, and returns its MetaClass.
            ClassInfo classInfo = airv;
            if (classInfo == null)
            {
                airv = classInfo = ClassInfo.getClassInfo(global::java.lang.Object.instancehelper_getClass(this));
            }
            return classInfo.getMetaClass();
        }

        // Closure.vid is called first, then the cache is built and cleared.
        static StartsWithClosure()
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
                // Unwraps without remapping and rethrows the message as NoClassDefFoundError.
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
                callerId = new StartsWithCallerId();
            }
            return callerId;
        }

        [HideFromJava]
        protected StartsWithClosure(SerializationInfo _param1, StreamingContext _param2) : base(_param1, _param2)
        {
        }

        // GetCallerId passes its one instance to Class.forName.
        private sealed class StartsWithCallerId : CallerID
        {
            internal StartsWithCallerId()
            {
            }
        }
    }
}
