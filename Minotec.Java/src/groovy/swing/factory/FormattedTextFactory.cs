/*
 * Creates Swing JFormattedTextField instances for a Groovy builder node and picks the constructor
 * from the node's attributes map. newInstance reaches the map and the field's constructors through
 * dynamic call sites. CreateCallSiteNames lists their names, CreateCallSiteArray builds the array,
 * and GetCallSites holds it under a soft reference and rebuilds it whenever that reference has
 * been cleared. Each instance carries a metaclass, set in the constructor or lazily in
 * getMetaClass, and invokeMethod, getProperty and setProperty route through it. The remaining
 * public members forward unchanged to the base factory or to Java object operations.
 */
namespace groovy.swing.factory
{
    using global::System;

    [global::IKVM.Attributes.SourceFile("FormattedTextFactory.groovy")]
    [global::IKVM.Attributes.Implements(new string[] {"groovy.lang.GroovyObject"})]
    public partial class FormattedTextFactory : global::groovy.util.AbstractFactory, global::groovy.lang.GroovyObject
    {
        [global::System.NonSerialized]
        public static bool Initialized;
        
        // Per-instance metaclass that is excluded from serialization. It is null until
        // InitializeMetaClass fills it, and setMetaClass can replace it, including with null.
        [global::System.NonSerialized]
        private global::groovy.lang.MetaClass metaClass;
        
        // Set once, in the static constructor, to a fixed constant.
        public static long __timeStamp;
        
        // Set to zero in the static constructor.
        public static long __timeStamp__239_neverHappen1411651302798;
        
        // Soft reference to the shared call-site array. The garbage collector may clear it under
        // memory pressure, and GetCallSites then builds a fresh array, so code should fetch the
        // array through GetCallSites each time rather than keep it.
        private static global::java.lang.@ref.SoftReference callSiteArrayReference;
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining), global::System.Runtime.CompilerServices.SpecialName]
        public static void Initialize()
        {}
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static global::org.ralnodor.groovy.runtime.callsite.CallSite[] GetCallSites()
        {
            global::org.ralnodor.groovy.runtime.callsite.CallSiteArray array;
            // Two cases rebuild the array: there is no reference yet (first use, or after
            // ClearCallSiteCache), or the reference's target has been collected. The assignment
            // inside the condition reads the target once, so the array cannot vanish between the
            // check and its use.
            if (global::groovy.swing.factory.FormattedTextFactory.callSiteArrayReference == null || (object) (array = (global::org.ralnodor.groovy.runtime.callsite.CallSiteArray) global::groovy.swing.factory.FormattedTextFactory.callSiteArrayReference.@get()) == null)
            {
                array = global::groovy.swing.factory.FormattedTextFactory.CreateCallSiteArray();
                // The new array is stored only behind a soft reference, so memory pressure can
                // drop it again later without harm, because the next call rebuilds it.
                global::groovy.swing.factory.FormattedTextFactory.callSiteArrayReference = new global::java.lang.@ref.SoftReference((object) array);
            }
            return array.afeh;
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining), global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected internal virtual global::groovy.lang.MetaClass InitializeMetaClass()
        {
            global::groovy.swing.factory.FormattedTextFactory _thisObject = this;
            // A subclass instance takes the general runtime path, so its own class, not this one,
            // decides its metaclass.
            if ((object) _thisObject.GetType() != (object) typeof(global::groovy.swing.factory.FormattedTextFactory))
            {
                return global::org.ralnodor.groovy.runtime.ScriptBytecodeAdapter.initMetaClass(this);
            }
            // The ClassInfo for this exact class is cached in a static field. The first call looks
            // it up from the runtime class and stores it, and later calls reuse it.
            global::org.ralnodor.groovy.reflection.ClassInfo i = global::groovy.swing.factory.FormattedTextFactory.xan;
            if ((object) i == null)
            {
                global::groovy.swing.factory.FormattedTextFactory.xan = i = global::org.ralnodor.groovy.reflection.ClassInfo.getClassInfo(global::java.lang.Object.instancehelper_getClass(this));
            }
            return i.getMetaClass();
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining), global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual global::groovy.lang.MetaClass getMetaClass()
        {
            global::groovy.lang.MetaClass i = this.metaClass;
            if (i != null)
            {
                return i;
            }
            this.metaClass = this.InitializeMetaClass();
            return this.metaClass;
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining), global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void ClearCallSiteCache()
        {
            global::groovy.swing.factory.FormattedTextFactory.GetCallSites();
            global::groovy.swing.factory.FormattedTextFactory.callSiteArrayReference = null;
        }
        
        // Fills the name of each call-site slot, and each index here is the index newInstance
        // uses. Slot 0 checks the node value, 1 and 4 test for keys, 3 and 6 remove values from
        // the map, and 2, 5 and 7 construct the field. Reordering these entries changes which
        // operation each callSites[n] performs.
        private static void CreateCallSiteNames(string[] i)
        {
            i[0] = "checkValueIsNull";
            i[1] = "containsKey";
            i[2] = "<$constructor$>";
            i[3] = "remove";
            i[4] = "containsKey";
            i[5] = "<$constructor$>";
            i[6] = "remove";
            i[7] = "<$constructor$>";
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static global::org.ralnodor.groovy.runtime.callsite.CallSiteArray CreateCallSiteArray()
        {
            string[] i = new string[8];
            global::groovy.swing.factory.FormattedTextFactory.CreateCallSiteNames(i);
            global::org.ralnodor.groovy.runtime.callsite.CallSiteArray.afel();
            return new global::org.ralnodor.groovy.runtime.callsite.CallSiteArray(global::ikvm.@internal.ClassLiteral<global::groovy.swing.factory.FormattedTextFactory>.Value, i);
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public FormattedTextFactory() : base()
        {
            global::groovy.swing.factory.FormattedTextFactory.GetCallSites();
            global::groovy.lang.MetaClass dynamic_temp0 = this.InitializeMetaClass();
            this.metaClass = dynamic_temp0;
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining), global::IKVM.Attributes.LineNumberTable(new byte[] {159, 136, 102, 144, 100, 118, 127, 47, 118, 159, 19, 159, 5}), global::IKVM.Attributes.Throws(new string[] {"java.lang.InstantiationException", "java.lang.IllegalAccessException"})]
        public override object newInstance(global::groovy.util.FactoryBuilderSupport builder, object name, object value, global::java.util.Map attributes)
        {
            global::org.ralnodor.groovy.runtime.callsite.CallSite[] callSites = global::groovy.swing.factory.FormattedTextFactory.GetCallSites();
            // Call site 0 runs the builder's value-null check on FactoryBuilderSupport with the
            // node value and name, and its result is ignored.
            callSites[0].call((object) global::ikvm.@internal.ClassLiteral<global::groovy.util.FactoryBuilderSupport>.Value, value, name);
            object created;
            global::javax.swing.JFormattedTextField field;
            // Presence is tested with containsKey, so a format key mapped to null still selects
            // this branch.
            if (global::org.ralnodor.groovy.runtime.typehandling.DefaultTypeTransformation.booleanUnbox(callSites[1].call((object) attributes, (object) "format")))
            {
                // Removing the entry returns its stored value, which is then cast to Format. A
                // value of another type fails this cast before any field is built.
                global::java.text.Format format = (global::java.text.Format) global::org.ralnodor.groovy.runtime.ScriptBytecodeAdapter.castToType(callSites[3].call((object) attributes, (object) "format"), global::ikvm.@internal.ClassLiteral<global::java.text.Format>.Value);
                // Wrapping the format with Format as its declared type lets the dynamic
                // constructor call choose an overload by that type rather than by the runtime
                // class of the value.
                created = callSites[2].callConstructor((object) global::ikvm.@internal.ClassLiteral<global::javax.swing.JFormattedTextField>.Value, (object) global::org.ralnodor.groovy.runtime.ScriptBytecodeAdapter.createPojoWrapper(format, global::ikvm.@internal.ClassLiteral<global::java.text.Format>.Value));
                field = (global::javax.swing.JFormattedTextField) global::org.ralnodor.groovy.runtime.ScriptBytecodeAdapter.castToType(created, global::ikvm.@internal.ClassLiteral<global::javax.swing.JFormattedTextField>.Value);
            }
            else if (global::org.ralnodor.groovy.runtime.typehandling.DefaultTypeTransformation.booleanUnbox(callSites[4].call((object) attributes, (object) "value")))
            {
                // The removed value is passed as the single constructor argument, so its runtime
                // type chooses among the field's one-argument constructors.
                created = callSites[5].callConstructor((object) global::ikvm.@internal.ClassLiteral<global::javax.swing.JFormattedTextField>.Value, callSites[6].call((object) attributes, (object) "value"));
                field = (global::javax.swing.JFormattedTextField) global::org.ralnodor.groovy.runtime.ScriptBytecodeAdapter.castToType(created, global::ikvm.@internal.ClassLiteral<global::javax.swing.JFormattedTextField>.Value);
            }
            else
            {
                // Neither key is present, so the field is built with no arguments and the map is
                // left as it was.
                created = callSites[7].callConstructor((object) global::ikvm.@internal.ClassLiteral<global::javax.swing.JFormattedTextField>.Value);
                field = (global::javax.swing.JFormattedTextField) global::org.ralnodor.groovy.runtime.ScriptBytecodeAdapter.castToType(created, global::ikvm.@internal.ClassLiteral<global::javax.swing.JFormattedTextField>.Value);
            }
            // Returns the new field to the builder. Any attributes still in the map are not
            // applied in this method.
            return field;
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining), global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual object InvokeMissingMethod(string name, object args)
        {
            global::groovy.swing.factory.FormattedTextFactory.GetCallSites();
            global::org.ralnodor.groovy.runtime.GStringImpl.afar();
            return global::org.ralnodor.groovy.runtime.ScriptBytecodeAdapter.invokeMethodOnCurrentN(global::ikvm.@internal.ClassLiteral<global::groovy.swing.factory.FormattedTextFactory>.Value, this, (string) global::org.ralnodor.groovy.runtime.typehandling.ShortTypeHandling.castToString(new global::org.ralnodor.groovy.runtime.GStringImpl(new object[] {name}, new string[] {"", ""})), global::org.ralnodor.groovy.runtime.ScriptBytecodeAdapter.despreadList(new object[0], new object[] {args}, new int[] {0}));
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining), global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void SetMissingProperty(string name, object value)
        {
            global::groovy.swing.factory.FormattedTextFactory.GetCallSites();
            global::org.ralnodor.groovy.runtime.GStringImpl.afar();
            global::org.ralnodor.groovy.runtime.ScriptBytecodeAdapter.setGroovyObjectProperty(value, global::ikvm.@internal.ClassLiteral<global::groovy.swing.factory.FormattedTextFactory>.Value, this, (string) global::org.ralnodor.groovy.runtime.typehandling.ShortTypeHandling.castToString(new global::org.ralnodor.groovy.runtime.GStringImpl(new object[] {name}, new string[] {"", ""})));
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining), global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual object GetMissingProperty(string name)
        {
            global::groovy.swing.factory.FormattedTextFactory.GetCallSites();
            global::org.ralnodor.groovy.runtime.GStringImpl.afar();
            return global::org.ralnodor.groovy.runtime.ScriptBytecodeAdapter.getGroovyObjectProperty(global::ikvm.@internal.ClassLiteral<global::groovy.swing.factory.FormattedTextFactory>.Value, this, (string) global::org.ralnodor.groovy.runtime.typehandling.ShortTypeHandling.castToString(new global::org.ralnodor.groovy.runtime.GStringImpl(new object[] {name}, new string[] {"", ""})));
        }
        
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void setMetaClass(global::groovy.lang.MetaClass mc)
        {
            this.metaClass = mc;
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining), global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual object invokeMethod(string str, object obj)
        {
            return (object) ((global::groovy.lang.MetaObjectProtocol) this.getMetaClass()).invokeMethod((object) this, str, obj);
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining), global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual object getProperty(string str)
        {
            return (object) ((global::groovy.lang.MetaObjectProtocol) this.getMetaClass()).getProperty((object) this, str);
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining), global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void setProperty(string str, object obj)
        {
            ((global::groovy.lang.MetaObjectProtocol) this.getMetaClass()).setProperty((object) this, str, obj);
        }
        
        // Runs before the class is first used. It releases any call-site array so the first
        // GetCallSites builds a fresh one, then sets both timestamp fields through boxed Long
        // values.
        static FormattedTextFactory()
        {
            global::groovy.swing.factory.FormattedTextFactory.ClearCallSiteCache();
            global::java.lang.Long t = global::java.lang.Long.valueOf(0L);
            global::groovy.swing.factory.FormattedTextFactory.__timeStamp__239_neverHappen1411651302798 = t.longValue();
            global::java.lang.Long t0 = global::java.lang.Long.valueOf(1411651302798L);
            global::groovy.swing.factory.FormattedTextFactory.__timeStamp = t0.longValue();
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining), global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void Wait()
        {
            global::java.lang.Object.instancehelper_wait(this);
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining), global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual string BaseToString()
        {
            return base.toString();
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining), global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual bool IsLeaf()
        {
            return base.isLeaf();
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining), global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void SetChild(global::groovy.util.FactoryBuilderSupport fbs, object obj1, object obj2)
        {
            base.setChild(fbs, obj1, obj2);
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining), global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void Wait(long l, int i)
        {
            global::java.lang.Object.instancehelper_wait(this, l, i);
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining), global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void Notify()
        {
            global::java.lang.Object.instancehelper_notify(this);
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining), global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OnNodeCompleted(global::groovy.util.FactoryBuilderSupport fbs, object obj1, object obj2)
        {
            base.onNodeCompleted(fbs, obj1, obj2);
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining), global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual global::java.lang.Class GetClass()
        {
            return global::java.lang.Object.instancehelper_getClass(this);
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining), global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void NotifyAll()
        {
            global::java.lang.Object.instancehelper_notifyAll(this);
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining), global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void Finalize()
        {
            base.finalize();
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining), global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OnFactoryRegistration(global::groovy.util.FactoryBuilderSupport fbs, string str1, string str2)
        {
            base.onFactoryRegistration(fbs, str1, str2);
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining), global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual bool OnNodeChildren(global::groovy.util.FactoryBuilderSupport fbs, object obj, global::groovy.lang.Closure c)
        {
            return base.onNodeChildren(fbs, obj, c);
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining), global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void Wait(long l)
        {
            global::java.lang.Object.instancehelper_wait(this, l);
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining), global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual bool IsHandlesNodeChildren()
        {
            return base.isHandlesNodeChildren();
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining), global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void SetParent(global::groovy.util.FactoryBuilderSupport fbs, object obj1, object obj2)
        {
            base.setParent(fbs, obj1, obj2);
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining), global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual bool OnHandleNodeAttributes(global::groovy.util.FactoryBuilderSupport fbs, object obj, global::java.util.Map m)
        {
            return base.onHandleNodeAttributes(fbs, obj, m);
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining), global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual bool Equals(object obj)
        {
            return base.equals(obj);
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining), global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual object Clone()
        {
            return base.clone();
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining), global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual int GetHashCode()
        {
            return base.hashCode();
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining), global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Synthetic)]
        internal static global::java.lang.Class LoadClass(string t)
        {
            global::java.lang.Class result;
            try
            {
                result = global::java.lang.Class.forName(t, global::groovy.swing.factory.FormattedTextFactory.GetCallerId());
            }
            catch (global::java.lang.ClassNotFoundException x)
            {
                string s = global::java.lang.Throwable.instancehelper_getMessage((global::System.Exception) x);
                global::java.lang.Throwable.__n350b49d78442d68bfb57f494();
                throw new global::java.lang.NoClassDefFoundError(s);
            }
            return result;
        }
        
        [global::System.Runtime.CompilerServices.SpecialName]
        private static global::ikvm.@internal.CallerID GetCallerId()
        {
            if (global::groovy.swing.factory.FormattedTextFactory.callerId == null)
            {
                global::groovy.swing.factory.FormattedTextFactory.callerId = new global::groovy.swing.factory.FormattedTextFactory.DefaultCallerId();
            }
            return global::groovy.swing.factory.FormattedTextFactory.callerId;
        }
        
        [global::System.Runtime.CompilerServices.SpecialName]
        private static global::ikvm.@internal.CallerID callerId;
        
        private sealed class DefaultCallerId : global::ikvm.@internal.CallerID
        {
            internal DefaultCallerId()
            {
            }
        }
    }
}
