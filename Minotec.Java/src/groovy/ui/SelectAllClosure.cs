/*
 * Wraps a single dynamic call: doCall invokes the method named "selectAll" on whatever object it
 * receives and returns that call's result. The call-site array is created lazily and held only
 * through a soft reference, so the garbage collector may reclaim it and GetCallSites then rebuilds
 * it. The static constructor and ClearCallSiteCache reset that reference, and instances warm it on
 * construction. The remaining members resolve the metaclass and load classes by name using this
 * class's caller identity.
 */
namespace groovy.ui
{
    using global::System;
    using global::System.Runtime.CompilerServices;
    using global::System.Runtime.Serialization;
    using global::groovy.lang;
    using global::IKVM.Attributes;
    using global::IKVM.Runtime;
    using global::ikvm.@internal;
    using global::java.lang;
    using global::java.lang.@ref;
    using global::org.ralnodor.groovy.reflection;
    using global::org.ralnodor.groovy.runtime;
    using global::org.ralnodor.groovy.runtime.callsite;

    [Serializable]
    [InnerClass(null, 0)]
    [Implements(new string[] { "org.ralnodor.groovy.runtime.GeneratedClosure" })]
    [EnclosingMethod("groovy.ui.Console", "selectAll", "(Ljava.util.EventObject;)V")]
    [SourceFile("Console.groovy")]
    [Modifiers(Modifiers.Super)]
    internal sealed partial class SelectAllClosure : Closure, GeneratedClosure
    {
        [NonSerialized]
        public static bool IsActive;

        // Soft rather than strong, so the array can be dropped under memory pressure without
        // losing correctness, since GetCallSites recreates it on demand.
        private static SoftReference callSiteArrayRef;

        [SpecialName]
        private static CallerID callerId;

        [MethodImpl(MethodImplOptions.NoInlining)]
        [SpecialName]
        public static void InitializeStatics() { }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static CallSite[] GetCallSites()
        {
            CallSiteArray a;
            // Rebuilds when the array was never created or its referent was collected; the
            // assignment inside the condition keeps the live array in a for the return.
            if (callSiteArrayRef == null || (a = (CallSiteArray)callSiteArrayRef.get()) == null)
            {
                a = CreateCallSiteArray();
                callSiteArrayRef = new SoftReference((object)a);
            }
            return a.afeh;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ClearCallSiteCache()
        {
            GetCallSites();
            // Dropping the reference after building forces the next GetCallSites to create a fresh
            // array.
            callSiteArrayRef = null;
        }

        private static void FillCallSiteNames(string[] a)
        {
            // Slot 0 is the site doCall uses, so this index and the array size of one must stay in
            // step.
            a[0] = "selectAll";
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static CallSiteArray CreateCallSiteArray()
        {
            string[] a = new string[1];
            FillCallSiteNames(a);
            CallSiteArray.afel();
            return new CallSiteArray(ClassLiteral<SelectAllClosure>.Value, a);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public SelectAllClosure(object a, object b)
            : base(a, b)
        {
            // Builds or reuses the call sites before any doCall runs.
            GetCallSites();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(1249)]
        public object doCall(object a)
        {
            CallSite[] b = GetCallSites();
            // Passes only the receiver, so "selectAll" is invoked on a with no arguments.
            return b[0].call(a);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected internal MetaClass GetStaticMetaClass()
        {
            SelectAllClosure c = this;
            // Instances of any subclass take the general adapter path; only the exact type uses
            // the cached class info.
            if (((object)c).GetType() != typeof(SelectAllClosure))
            {
                return ScriptBytecodeAdapter.initMetaClass(this);
            }
            ClassInfo a = yut;
            if (a == null)
            {
                yut = a = ClassInfo.getClassInfo(java.lang.Object.instancehelper_getClass((object)this));
            }
            return a.getMetaClass();
        }

        static SelectAllClosure()
        {
            Closure.vid();
            // Runs after the base setup so the first instance starts from an empty cache.
            ClearCallSiteCache();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [Modifiers(Modifiers.Static | Modifiers.Synthetic)]
        internal static Class LoadClass(string a)
        {
            try
            {
                return Class.forName(a, GetCallerId());
            }
            catch (ClassNotFoundException e)
            {
                // A missing class is reported as NoClassDefFoundError carrying the original
                // message.
                ClassNotFoundException mapped = ByteCodeHelper.MapException<ClassNotFoundException>(
                    e, ByteCodeHelper.MapFlags.NoRemapping);
                string g = Throwable.instancehelper_getMessage(mapped);
                Throwable.__n350b49d78442d68bfb57f494();
                throw new NoClassDefFoundError(g);
            }
        }

        [SpecialName]
        private static CallerID GetCallerId()
        {
            // Created on first use and reused afterwards.
            return callerId ?? (callerId = new DefaultCallerId());
        }

        [HideFromJava]
        protected SelectAllClosure(SerializationInfo a, StreamingContext b)
            : base(a, b) { }

        private sealed class DefaultCallerId : CallerID
        {
            internal DefaultCallerId() { }
        }
    }
}
