/*
 * Builds Swing glue components for a Groovy FactoryBuilderSupport builder. newInstance hands the
 * node's name and value to a null-value check, then asks javax.swing.Box for glue, and both calls
 * go through lazily built Groovy call sites. Those call sites live in a CallSiteArray held by a
 * static soft reference, so GetCallSiteArray rebuilds them whenever the reference is missing or
 * has been cleared. Each instance holds a MetaClass that the constructor fills in and that
 * getMetaClass refills if it is set to null. invokeMethod, getProperty and setProperty all
 * dispatch through that MetaClass, and most other public methods pass straight through to
 * java.lang.Object or the AbstractFactory base.
 */
namespace groovy.swing.factory {
    using System;
    
    
    [global::IKVM.Attributes.ImplementsAttribute(new string[] {
            "groovy.lang.GroovyObject"})]
    [global::IKVM.Attributes.SourceFileAttribute("BoxFactory.groovy")]
    public partial class GlueFactory : global::groovy.util.AbstractFactory, global::groovy.lang.GroovyObject {
        
        [NonSerialized()]
        public static bool Initialized;
        
        // Per-instance MetaClass used by invokeMethod, getProperty and setProperty. The
        // constructor sets it, setMetaClass may replace it with any value including null, and
        // getMetaClass rebuilds it on the next read if it is null.
        [NonSerialized()]
        private global::groovy.lang.MetaClass metaClass;
        
        // Set only by the static constructor, by unboxing a Long literal; no shown code reads it.
        public static long __timeStamp;
        
        // Also set only by the static constructor, to zero.
        public static long __timeStamp__239_neverHappen1411651302871;
        
        // A soft reference lets the garbage collector drop the call-site array under memory
        // pressure. GetCallSiteArray then sees a null target and builds a new array, so the sites
        // are never lost for good.
        private static global::java.lang.@ref.SoftReference siteArrayRef;
        
        // Filled lazily by GetCallerId and passed to Class.forName in LoadClass.
        [global::System.Runtime.CompilerServices.SpecialName()]
        private static global::ikvm.@internal.CallerID callerId;
        
        // The body is empty, so calling it only guarantees that the type's static constructor has
        // run. That constructor resets the call sites and sets both timestamp fields.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName()]
        public static void EnsureLoaded() {
        }
        
        // Returns the call-site array, building it first if needed. It covers two cases: the
        // reference was never set (or was nulled by ResetCallSites), or the GC has cleared its
        // target. In either case a new CallSiteArray is made and wrapped in a fresh soft
        // reference.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static global::org.ralnodor.groovy.runtime.callsite.CallSite[] GetCallSiteArray() {
            global::org.ralnodor.groovy.runtime.callsite.CallSiteArray siteArray;
            // The assignment inside the condition reads the reference only once. That keeps the
            // null test and the value used afterwards consistent even if the GC clears the
            // referent between steps.
            if (((siteArrayRef == null) || ((siteArray = ((global::org.ralnodor.groovy.runtime.callsite.CallSiteArray)(siteArrayRef.get()))) == null))) {
                siteArray = CreateCallSiteArray();
                siteArrayRef = new global::java.lang.@ref.SoftReference(siteArray);
            }
            // newInstance indexes this array with positions that must match the names set in
            // FillCallSiteNames.
            return siteArray.afeh;
        }
        
        // Resolves the MetaClass for this object. A subclass instance takes the generic
        // ScriptBytecodeAdapter path. An exact GlueFactory instance reads its ClassInfo from the
        // static xbl cache and looks it up only on the first call.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected internal virtual global::groovy.lang.MetaClass InitMetaClass() {
            // Compares the runtime type exactly rather than with 'is'. A subclass must not reuse
            // the ClassInfo cached for GlueFactory itself.
            if (this.GetType() != typeof(global::groovy.swing.factory.GlueFactory)) {
                return global::org.ralnodor.groovy.runtime.ScriptBytecodeAdapter.initMetaClass(this);
            }
            else {
                global::org.ralnodor.groovy.reflection.ClassInfo localcachedClassInfo;
                // If xbl is still null, the ClassInfo is fetched and stored. Two threads racing
                // here would each fetch and store it, and the later store wins.
                if ((((localcachedClassInfo = xbl)) == null)) {
                    xbl = (localcachedClassInfo = global::org.ralnodor.groovy.reflection.ClassInfo.getClassInfo(global::java.lang.Object.instancehelper_getClass(this)));
                }
                return ((global::groovy.lang.MetaClass)(localcachedClassInfo.getMetaClass()));
            }
        }
        
        // Returns the stored MetaClass, or builds one through InitMetaClass and stores it. After a
        // setMetaClass(null), the next call here restores a class-derived MetaClass.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual global::groovy.lang.MetaClass getMetaClass() {
            global::groovy.lang.MetaClass that = metaClass;
            if (that != null) {
                return ((global::groovy.lang.MetaClass)(that));
            }
            else {
                return ((global::groovy.lang.MetaClass)(metaClass = this.InitMetaClass()));
            }
        }
        
        // Builds the array once and then drops the reference. The next GetCallSiteArray call
        // therefore always creates a new array.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void ResetCallSites() {
            GetCallSiteArray();
            siteArrayRef = null;
        }
        
        // The index each name is written to is the index newInstance calls it by. Changing the
        // order or count here without matching newInstance and the array size in
        // CreateCallSiteArray would make the wrong method run or index past the end.
        private static void FillCallSiteNames(string[] names) {
            names[0] = "checkValueIsNull";
            names[1] = "createGlue";
        }
        
        // Allocates exactly two names to match FillCallSiteNames, and binds the array to the
        // GlueFactory class, so call sites resolve against that class.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static global::org.ralnodor.groovy.runtime.callsite.CallSiteArray CreateCallSiteArray() {
            string[] names = new string[2];
            FillCallSiteNames(names);
            global::org.ralnodor.groovy.runtime.callsite.CallSiteArray.afel();
            return new global::org.ralnodor.groovy.runtime.callsite.CallSiteArray(global::ikvm.@internal.ClassLiteral<GlueFactory>.Value, names);
        }
        
        // Touching GetCallSiteArray first makes sure the sites exist before any dispatch. The
        // MetaClass is then set eagerly, so getMetaClass normally returns without building one.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public GlueFactory() {
            GetCallSiteArray();
            global::groovy.lang.MetaClass o_metaClass = this.InitMetaClass();
            metaClass = o_metaClass;
        }
        
        // Creates the node object for the builder. It only uses name and value; builder and
        // attributes are not read. Site 0 hands value and name to FactoryBuilderSupport's
        // checkValueIsNull, called on that class. If the check throws, site 1 never runs and no
        // glue is created.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.ThrowsAttribute(new string[] {
                "java.lang.InstantiationException",
                "java.lang.IllegalAccessException"})]
        [global::IKVM.Attributes.LineNumberTableAttribute(new byte[] {
                159, 113, 134, 112})]
        public override object newInstance(global::groovy.util.FactoryBuilderSupport builder, object name, object value, global::java.util.Map attributes) {
            global::org.ralnodor.groovy.runtime.callsite.CallSite[] _w = global::groovy.swing.factory.GlueFactory.GetCallSiteArray();
            _w[0].call(global::ikvm.@internal.ClassLiteral<global::groovy.util.FactoryBuilderSupport>.Value, value, name);
            // Site 1 calls createGlue on javax.swing.Box, and its result is returned as the new
            // node. A new object is made on every call.
            return _w[1].call(global::ikvm.@internal.ClassLiteral<global::javax.swing.Box>.Value);
        }
        
        // Invokes a method on this object by name through the Groovy runtime. The name is put into
        // a GString with two empty literal parts and cast back to a string, which yields the
        // name's text. despreadList with spread position 0 treats args as a spread argument, so
        // its elements become separate arguments.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual object InvokeMethodDynamic(string name, object args) {
            GetCallSiteArray();
            global::org.ralnodor.groovy.runtime.GStringImpl.afar();
            return global::org.ralnodor.groovy.runtime.ScriptBytecodeAdapter.invokeMethodOnCurrentN(global::ikvm.@internal.ClassLiteral<GlueFactory>.Value, this, global::org.ralnodor.groovy.runtime.typehandling.ShortTypeHandling.castToString(new global::org.ralnodor.groovy.runtime.GStringImpl(new object[] { name }, new string[] { "", "" })), ((global::org.ralnodor.groovy.runtime.ScriptBytecodeAdapter.despreadList(new object[0], new object[] {
                                        args
                                    }, new int[] {
                                            0
                                        }))));
        }
        
        // Sets a property on this object by name through the Groovy runtime. The name is converted
        // the same way as in InvokeMethodDynamic, and value is the first argument to
        // setGroovyObjectProperty.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void SetDynamicProperty(string name, object value) {
            GetCallSiteArray();
            global::org.ralnodor.groovy.runtime.GStringImpl.afar();
            global::org.ralnodor.groovy.runtime.ScriptBytecodeAdapter.setGroovyObjectProperty(value, global::ikvm.@internal.ClassLiteral<GlueFactory>.Value, this, global::org.ralnodor.groovy.runtime.typehandling.ShortTypeHandling.castToString(new global::org.ralnodor.groovy.runtime.GStringImpl(new object[] { name }, new string[] { "", "" })));
        }
        
        // Reads a property on this object by name through the Groovy runtime, converting the name
        // the same way as in InvokeMethodDynamic.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual object GetDynamicProperty(string name) {
            GetCallSiteArray();
            global::org.ralnodor.groovy.runtime.GStringImpl.afar();
            return global::org.ralnodor.groovy.runtime.ScriptBytecodeAdapter.getGroovyObjectProperty(global::ikvm.@internal.ClassLiteral<GlueFactory>.Value, this, global::org.ralnodor.groovy.runtime.typehandling.ShortTypeHandling.castToString(new global::org.ralnodor.groovy.runtime.GStringImpl(new object[] { name }, new string[] { "", "" })));
        }
        
        // Replaces the MetaClass that later dispatch uses. Passing null is accepted, and
        // getMetaClass then rebuilds one.
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void setMetaClass(global::groovy.lang.MetaClass mc) {
            metaClass = ((global::groovy.lang.MetaClass)(mc));
        }
        
        // Goes through getMetaClass rather than the field, so a null field is filled in before
        // dispatch.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual object invokeMethod(string str, object obj) {
            return ((global::groovy.lang.MetaObjectProtocol)(this.getMetaClass())).invokeMethod(this, str, obj);
        }
        
        // Like invokeMethod, it fetches the MetaClass through getMetaClass, so it works even after
        // setMetaClass(null).
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual object getProperty(string str) {
            return ((global::groovy.lang.MetaObjectProtocol)(this.getMetaClass())).getProperty(this, str);
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void setProperty(string str, object obj) {
            ((global::groovy.lang.MetaObjectProtocol)(this.getMetaClass())).setProperty(this, str, obj);
        }
        
        // Runs once before the type is first used. It leaves siteArrayRef null, so the first
        // GetCallSiteArray call afterwards builds a fresh array.
        static GlueFactory() {
            ResetCallSites();
            // Both values are boxed and unboxed through java.lang.Long before being stored. The
            // second field simply receives the literal's value.
            __timeStamp__239_neverHappen1411651302871 = global::java.lang.Long.valueOf(0L).longValue();
            __timeStamp = global::java.lang.Long.valueOf(1411651302871L).longValue();
        }
        
        // Waits on this object's Java monitor. As with java.lang.Object.wait, the caller must hold
        // that monitor.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void Wait() {
            global::java.lang.Object.instancehelper_wait(this);
        }
        
        // Returns the base class's Java toString result.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual string ToJavaString() {
            return base.toString();
        }
        
        // Reports whether the base factory treats this node as a leaf. GlueFactory does not
        // override isLeaf.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual bool IsLeafNode() {
            return base.isLeaf();
        }
        
        // Passes the child relationship to the base factory unchanged.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void SetChild(global::groovy.util.FactoryBuilderSupport fbs, object obj1, object obj2) {
            base.setChild(fbs, obj1, obj2);
        }
        
        // Timed wait on the Java monitor. It takes a millisecond count and an extra nanosecond
        // part, as in java.lang.Object.wait(long, int).
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void Wait(long l, int i) {
            global::java.lang.Object.instancehelper_wait(this, l, i);
        }
        
        // Wakes one thread waiting on this object's Java monitor. The caller must hold the
        // monitor.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void NotifyWaiter() {
            global::java.lang.Object.instancehelper_notify(this);
        }
        
        // Delegates the completion callback to the base factory without adding any behavior.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OnNodeCompleted(global::groovy.util.FactoryBuilderSupport fbs, object obj1, object obj2) {
            base.onNodeCompleted(fbs, obj1, obj2);
        }
        
        // Returns the Java runtime class of this instance. For a subclass, this is the subclass's
        // class, not GlueFactory's.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual global::java.lang.Class GetJavaClass() {
            return global::java.lang.Object.instancehelper_getClass(this);
        }
        
        // Wakes all threads waiting on this object's Java monitor. The caller must hold the
        // monitor.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void NotifyAllWaiters() {
            global::java.lang.Object.instancehelper_notifyAll(this);
        }
        
        // Runs the base Java finalize logic directly when called. It is not a .NET finalizer.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void FinalizeObject() {
            base.finalize();
        }
        
        // Passes registration details to the base factory unchanged.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OnFactoryRegistration(global::groovy.util.FactoryBuilderSupport fbs, string str1, string str2) {
            base.onFactoryRegistration(fbs, str1, str2);
        }
        
        // Returns the base factory's answer about whether the builder should process the node's
        // child closure.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual bool OnNodeChildren(global::groovy.util.FactoryBuilderSupport fbs, object obj, global::groovy.lang.Closure c) {
            return base.onNodeChildren(fbs, obj, c);
        }
        
        // Waits on the Java monitor for up to the given number of milliseconds.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void Wait(long l) {
            global::java.lang.Object.instancehelper_wait(this, l);
        }
        
        // Reports whether this factory handles child closures itself. GlueFactory uses the base
        // class's answer.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual bool IsHandlesNodeChildren() {
            return base.isHandlesNodeChildren();
        }
        
        // Passes the parent relationship to the base factory unchanged.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void SetParent(global::groovy.util.FactoryBuilderSupport fbs, object obj1, object obj2) {
            base.setParent(fbs, obj1, obj2);
        }
        
        // Returns the base factory's answer about whether the builder should keep applying the
        // remaining attributes itself.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual bool OnHandleNodeAttributes(global::groovy.util.FactoryBuilderSupport fbs, object obj, global::java.util.Map m) {
            return base.onHandleNodeAttributes(fbs, obj, m);
        }
        
        // Uses the base class's Java equals, with no override in GlueFactory.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual bool IsEqualTo(object obj) {
            return base.equals(obj);
        }
        
        // Returns the base class's Java clone. Whatever that throws for a type without clone
        // support reaches the caller.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual object CloneObject() {
            return base.clone();
        }
        
        // Returns the base class's Java hashCode, which stays consistent with IsEqualTo.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual int GetHashCodeValue() {
            return base.hashCode();
        }
        
        // Loads a class by name using this class's caller id. Any ClassNotFoundException is mapped
        // without remapping and rethrown as NoClassDefFoundError carrying only the original
        // message, so callers see an Error rather than a checked exception.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Synthetic)]
        internal static global::java.lang.Class LoadClass(string name) {
            try {
                return global::java.lang.Class.forName(name, GetCallerId());
            }
            catch (global::java.lang.ClassNotFoundException x) {
                global::java.lang.ClassNotFoundException mapped = global::IKVM.Runtime.ByteCodeHelper.MapException<global::java.lang.ClassNotFoundException>(x, global::IKVM.Runtime.ByteCodeHelper.MapFlags.NoRemapping);
                throw new global::java.lang.NoClassDefFoundError(global::java.lang.Throwable.instancehelper_getMessage(mapped));
            }
        }

        // Creates the caller id on first use and returns the same instance afterwards. Concurrent
        // first calls may each create one, and the last assignment is kept.
        [global::System.Runtime.CompilerServices.SpecialName()]
        private static global::ikvm.@internal.CallerID GetCallerId() {
            if (callerId == null) {
                callerId = new CallerIdMarker();
            }
            return callerId;
        }
        
        // Its only job is to be a distinct CallerID subclass nested inside GlueFactory. An
        // instance of it is what GetCallerId hands to Class.forName.
        private sealed class CallerIdMarker : global::ikvm.@internal.CallerID {
            internal CallerIdMarker() {
            }
        }
    }
}
