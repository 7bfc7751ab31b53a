/*
 * Wraps a shared candidates reference in a Groovy closure that adds whatever argument it receives
 * to that collection; its EnclosingMethod attribute ties it to
 * ReflectionCompletor.addDefaultMethods. Calls reach doCall, which gets a one-entry call-site
 * array bound to the name "add" from a soft-referenced static cache and invokes it on the current
 * value of candidates. The constructor and accessors touch the cache first, so the array exists
 * before the first call and is rebuilt once the soft reference has been cleared.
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
    [EnclosingMethod("org.ralnodor.groovy.tools.shell.completion.ReflectionCompletor", "addDefaultMethods", "(Ljava.lang.Object;Ljava.lang.String;Ljava.util.Collection;)Ljava.lang.Object;")]
    [InnerClass(null, 0)]
    [Implements(new string[] {"org.ralnodor.groovy.runtime.GeneratedClosure"})]
    [Modifiers(Modifiers.Super)]
    [SourceFile("ReflectionCompletor.groovy")]
    [Serializable]
    internal sealed partial class AddCandidateClosure : Closure, GeneratedClosure
    {
        // Read again on every call, so a value placed into the same Reference later is picked up
        // by the next doCall.
        private Reference candidates;
        
        [NonSerialized]
        public static bool IsCacheEnabled;
        
        // The runtime may clear this soft reference under memory pressure, after which
        // GetCallSites builds a fresh array.
        private static global::java.lang.@ref.SoftReference callSiteCache;
        
        // Created on the first LoadClass call and reused after that.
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
            // Rebuilds when the cache was never set, was reset to null, or its referent was
            // cleared; the assignment inside the condition keeps a live array.
            if (callSiteCache == null || (callSiteArray = (CallSiteArray) callSiteCache.get()) == null)
            {
                callSiteArray = CreateCallSiteArray();
                callSiteCache = new global::java.lang.@ref.SoftReference(callSiteArray);
            }
            return callSiteArray.array;
        }
        
        // Receiver is the candidates value and obj the argument, e.g. a list holding "toString"
        // plus doCall("hashCode") leaves both entries; add's own result is returned.
        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(446)]
        public object doCall(object obj)
        {
            CallSite[] callSites = GetCallSites();
            // Slot 0 must match the name FillCallSiteNames puts at index 0.
            return callSites[0].call(candidates.get(), obj);
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ResetCallSites()
        {
            GetCallSites();
            // Clearing right after the build makes the next GetCallSites create a new array.
            callSiteCache = null;
        }
        
        private static void FillCallSiteNames(string[] array)
        {
            array[0] = "add";
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static CallSiteArray CreateCallSiteArray()
        {
            string[] names = new string[1];
            FillCallSiteNames(names);
            // Runs CallSiteArray's static setup before its constructor is used.
            CallSiteArray.__clinit__();
            return new CallSiteArray(ClassLiteral<AddCandidateClosure>.Value, names);
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public AddCandidateClosure(object _outerInstance, object _thisObject, Reference candidates) : base(_outerInstance, _thisObject)
        {
            GetCallSites();
            this.candidates = candidates;
        }
        
        // Converts the referenced value to a Collection under Groovy's cast rules.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Collection getCandidates()
        {
            GetCallSites();
            return (Collection) ScriptBytecodeAdapter.castToType(candidates.get(), ClassLiteral<Collection>.Value);
        }
        
        // Forwards null, so the collection's add receives null.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public object doCall()
        {
            GetCallSites();
            return doCall(null);
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected internal MetaClass GetStaticMetaClass()
        {
            if (this.GetType() != typeof(AddCandidateClosure))
            {
                return ScriptBytecodeAdapter.initMetaClass(this);
            }
            // For the exact class the ClassInfo is looked up once and kept in airk; later calls go
            // straight to its MetaClass.
            ClassInfo classInfo = airk;
            if (classInfo == null)
            {
                airk = classInfo = ClassInfo.getClassInfo(global::java.lang.Object.instancehelper_getClass(this));
            }
            return classInfo.getMetaClass();
        }
        
        static AddCandidateClosure()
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
                callerId = new ClosureCallerId();
            }
            return callerId;
        }

        [HideFromJava]
        protected AddCandidateClosure(SerializationInfo _param1, StreamingContext _param2) : base(_param1, _param2)
        {
        }

        // Empty CallerID subclass whose single instance GetCallerId passes to Class.forName.
        private sealed class ClosureCallerId : CallerID
        {
            internal ClosureCallerId()
            {
            }
        }
    }
}
