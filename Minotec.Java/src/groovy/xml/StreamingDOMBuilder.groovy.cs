/*
 * Supplies the DOM document that a bound closure builds into, and hands that closure the target by
 * setting its "trigger" property to a map of "document" and "element". When doCall gets an
 * org.w3c.dom.Node, it reuses that node's owner document and targets the node itself. For any
 * other argument, including null, it creates a new namespace-aware document through
 * DocumentBuilderFactory, which serves as both document and element. Groovy calls are made through
 * call sites that are looked up by name and cached in a softly held array, which is rebuilt
 * whenever it is missing.
 */
using IKVM.Attributes;
using IKVM.Runtime;
using java.lang;
using java.lang.@ref;
using ikvm.@internal;
using groovy.lang;
using org.ralnodor.groovy.reflection;
using org.ralnodor.groovy.runtime;
using org.ralnodor.groovy.runtime.callsite;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
namespace groovy.xml
{
    [Implements(new string[] { "org.ralnodor.groovy.runtime.GeneratedClosure" })]
    [EnclosingMethod("groovy.xml.StreamingDOMBuilder", "bind", 
     "(Ljava.lang.Object;)Ljava.lang.Object;")]
    [InnerClass(null, (Modifiers)0)]
    [Modifiers(Modifiers.Super)]
    [SourceFile("StreamingDOMBuilder.groovy")]
    [Serializable]
    internal sealed partial class DocumentBindingClosure : groovy.lang.Closure, org.ralnodor.groovy.runtime.GeneratedClosure
    {
        private Reference boundClosure;
        [NonSerialized]
        public static bool IsInitialized;
        private static SoftReference callSiteArrayRef;
        [SpecialName]
        private static ikvm.@internal.CallerID callerId;
        [SpecialName]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void Initialize()
        {
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static CallSite[] GetCallSites()
        {
            CallSiteArray callSiteArray;
            // The soft reference can be cleared under memory pressure, so both a null reference
            // and a cleared one lead to a rebuilt array.
            if (callSiteArrayRef == null || (callSiteArray = (CallSiteArray)callSiteArrayRef.@get()) == null)
            {
                callSiteArray = CreateCallSiteArray();
                callSiteArrayRef = new SoftReference(callSiteArray);
            }
            return callSiteArray.afeh;
        }
        [LineNumberTable(new byte[] {
    159, 93, 134, 104, 108, 127, 30, 130, 112, 121, 118, 127, 35})]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public object doCall(object element)
        {
            CallSite[] callsites = GetCallSites();
            // A null argument is not a Node, so it takes the new-document path below.
            if (element is org.w3c.dom.Node)
            {
                // Call site 0 is "getOwnerDocument", so the node's own document becomes the bind
                // target and the node becomes the insertion point.
                object ownerDocument = callsites[0].call(element);
                java.util.Map args = ScriptBytecodeAdapter.createMap(new object[] { "document", ownerDocument, "element", element });
                // The map is passed as the value and the referenced closure as the receiver, so
                // the bound closure's "trigger" property receives both the document and the
                // element.
                ScriptBytecodeAdapter.setProperty(args, null, boundClosure.@get(), "trigger");
                return ownerDocument;
            }
            object factory = callsites[1].call(ClassLiteral<javax.xml.parsers.DocumentBuilderFactory>.Value);
            // Namespace awareness has to be set on the factory before the builder is created,
            // because the builder is made with the factory's settings at that point.
            ScriptBytecodeAdapter.setProperty(java.lang.Boolean.valueOf(true), null, factory, "namespaceAware");
            // The inner call runs first: site 3 ("newDocumentBuilder") on the factory, then site 2
            // ("newDocument") on the resulting builder.
            object document = callsites[2].call(callsites[3].call(factory));
            // A new document has no element yet, so the document itself is given as the element to
            // insert into.
            java.util.Map newArgs = ScriptBytecodeAdapter.createMap(new object[] { "document", document, "element", document });
            ScriptBytecodeAdapter.setProperty(newArgs, null, boundClosure.@get(), "trigger");
            return document;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ResetCallSites()
        {
            // Building the array first and then dropping the reference forces the next
            // GetCallSites call to create a new array.
            GetCallSites();
            callSiteArrayRef = null;
        }
        private static void InitCallSiteNames(string[] names)
        {
            // These indices must match the callsites[n] uses in doCall, for example index 1 is the
            // static newInstance call on the factory class.
            names[0] = "getOwnerDocument";
            names[1] = "newInstance";
            names[2] = "newDocument";
            names[3] = "newDocumentBuilder";
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static CallSiteArray CreateCallSiteArray()
        {
            // The array size has to equal the number of names set in InitCallSiteNames.
            string[] names = new string[4];
            InitCallSiteNames(names);
            CallSiteArray.afel();
            return new CallSiteArray(ClassLiteral<DocumentBindingClosure>.Value, names);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public DocumentBindingClosure(object _outerInstance, object _thisObject, Reference _boundClosure)
            : base(_outerInstance, _thisObject)
        {
            GetCallSites();
            Reference boundClosure = _boundClosure;
            // The Reference is stored rather than its target, so each use reads whatever the
            // reference holds at call time.
            this.boundClosure = boundClosure;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public object getBoundClosure()
        {
            GetCallSites();
            return boundClosure.@get();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public object doCall()
        {
            GetCallSites();
            // Calling without an argument is the same as passing null, which always creates a
            // fresh document.
            return doCall((object)null);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected internal MetaClass GetStaticMetaClass()
        {
            // Subclasses get their metaclass from ScriptBytecodeAdapter; only the exact type
            // caches its ClassInfo in aazy.
            if (GetType() != typeof(DocumentBindingClosure))
            {
                return ScriptBytecodeAdapter.initMetaClass(this);
            }
            ClassInfo data = aazy;
            if (data == null)
            {
                aazy = data = ClassInfo.getClassInfo(java.lang.Object.instancehelper_getClass(this));
            }
            return data.getMetaClass();
        }
        static DocumentBindingClosure()
        {
            groovy.lang.Closure.vid();
            ResetCallSites();
        }
        [Modifiers(Modifiers.Static | Modifiers.Synthetic)]
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Class LoadClass(string className)
        {
            try
            {
                // A missing class is rethrown as NoClassDefFoundError with the original message.
                return Class.forName(className, GetCallerId());
            }
            catch (ClassNotFoundException x_1)
            {
                ClassNotFoundException x_2 = ByteCodeHelper.MapException<ClassNotFoundException>(x_1, ByteCodeHelper.MapFlags.NoRemapping);
                string text = Throwable.instancehelper_getMessage(x_2);
                Throwable.__n350b49d78442d68bfb57f494();
                throw new NoClassDefFoundError(text);
            }
        }
        [SpecialName]
        private static ikvm.@internal.CallerID GetCallerId()
        {
            // The caller id is created on first use and then reused for every later class lookup.
            if (callerId == null)
            {
                callerId = new CallerIdImpl();
            }
            return callerId;
        }
        [HideFromJava]
        protected DocumentBindingClosure(SerializationInfo info, StreamingContext context)
            : base(info, context)
        { }
        private sealed class CallerIdImpl : ikvm.@internal.CallerID
        {
            internal CallerIdImpl()
            {
            }
        }
    }
}
