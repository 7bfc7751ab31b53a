/*
 * Creates one property-bound column for a table model in a Groovy builder tree. newInstance
 * confirms that no value was given, takes the builder's current node, requires it to be a
 * DefaultTableModel, removes propertyName, header, type and editable from the attribute map, fills
 * in defaults and asks the model to add the column. Dynamic calls go through a call-site array
 * that is built lazily and held by a soft reference, so each arr[i] in newInstance must match name
 * slot i in InitCallSiteNames. The meta class is resolved once per instance and cached, and the
 * GroovyObject methods dispatch through it. The remaining members forward to AbstractFactory or
 * java.lang.Object.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;
using ikvm.@internal;
using java.lang;
using java.util;
using groovy.lang;
using groovy.model;
using groovy.util;
using org.ralnodor.groovy.reflection;
using org.ralnodor.groovy.runtime;
using org.ralnodor.groovy.runtime.callsite;
using org.ralnodor.groovy.runtime.typehandling;
using CallSite = org.ralnodor.groovy.runtime.callsite.CallSite;

namespace groovy.swing.factory
{
    [SourceFile("TableModelFactory.groovy")]
    [Implements(new string[]
    {
        "groovy.lang.GroovyObject"
    })]
    public partial class PropertyColumnFactory : AbstractFactory, GroovyObject
    {
        [NonSerialized]
        public static bool Initialized;

        // Per-instance cache, set by the constructor, filled again by getMetaClass when null and
        // replaced by setMetaClass; being NonSerialized, it comes back null after serialization
        // and is rebuilt on first use.
        [NonSerialized]
        private MetaClass metaClass;

        public static long __timeStamp;

        public static long __timeStamp__239_neverHappen1411651302848;

        // A soft reference lets the runtime reclaim the call-site array under memory pressure;
        // GetCallSiteArray rebuilds it whenever the reference or its referent is null.
        private static java.lang.@ref.SoftReference __callSiteArray_SoftRef;

        [SpecialName]
        private static CallerID callerId;

        [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
        [SpecialName]
        public static void NoOp()
        {
        }

        [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
        private static CallSite[] GetCallSiteArray()
        {
            CallSiteArray @__callSiteArray;
            // Both a never-set reference and a cleared referent lead to a fresh array, so callers
            // never see null; the check is not locked, so concurrent first calls may each build an
            // array and the last assignment is kept.
            if (__callSiteArray_SoftRef == null || (@__callSiteArray = (org.ralnodor.groovy.runtime.callsite.CallSiteArray)__callSiteArray_SoftRef.get()) == null)
            {
                @__callSiteArray = CreateCallSiteArray();
                __callSiteArray_SoftRef = new java.lang.@ref.SoftReference(@__callSiteArray);
            }
            return @__callSiteArray.array;
        }

        [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected internal virtual MetaClass GetStaticMetaClass()
        {
            // Subclasses are sent to initMetaClass so they get a meta class for their own runtime
            // type; only the exact type uses the static ClassInfo cache below.
            if (this.GetType() != typeof(PropertyColumnFactory))
            {
                return ScriptBytecodeAdapter.initMetaClass(this);
            }
            ClassInfo classInfo;
            // The ClassInfo is looked up once and stored in the static xhu, so later instances of
            // this exact type reuse it.
            if ((classInfo = PropertyColumnFactory.xhu) == null)
            {
                PropertyColumnFactory.xhu = (classInfo = ClassInfo.getClassInfo(java.lang.Object.instancehelper_getClass(this)));
            }
            return classInfo.getMetaClass();
        }

        [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual MetaClass getMetaClass()
        {
            MetaClass result;
            // A non-null cached meta class is returned as is, including one installed through
            // setMetaClass.
            if ((result = this.metaClass) != null)
            {
                return result;
            }
            this.metaClass = this.GetStaticMetaClass();
            return this.metaClass;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
        public static void ClearCallSites()
        {
            // Calling GetCallSiteArray first and then dropping the reference leaves nothing
            // cached, so the next use of call sites builds a new array.
            PropertyColumnFactory.GetCallSiteArray();
            __callSiteArray_SoftRef = null;
        }

        // Slot order is the contract with newInstance: 0 checks the value, 1 fetches the parent, 2
        // and 4 to 6 remove attributes, 3 and 10 construct exceptions, 7 reads Boolean.TRUE, 8
        // adds the column and 9 unboxes the flag.
        private static void InitCallSiteNames(string[] names)
        {
            names[0] = "checkValueIsNull";
            names[1] = "getCurrent";
            names[2] = "remove";
            names[3] = "<$constructor$>";
            names[4] = "remove";
            names[5] = "remove";
            names[6] = "remove";
            names[7] = "TRUE";
            names[8] = "addPropertyColumn";
            names[9] = "booleanValue";
            names[10] = "<$constructor$>";
        }

        [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
        private static CallSiteArray CreateCallSiteArray()
        {
            // The size must equal the number of slots filled by InitCallSiteNames, eleven here, or
            // an index used in newInstance would be out of range or unnamed.
            string[] names = new string[11];
            InitCallSiteNames(names);
            return new CallSiteArray(ClassLiteral<PropertyColumnFactory>.Value, names);
        }

        [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
        public PropertyColumnFactory()
        {
            // Makes sure the call sites exist before the meta class is resolved and cached for
            // this instance.
            PropertyColumnFactory.GetCallSiteArray();
            this.metaClass = this.GetStaticMetaClass();
        }

        [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[]
        {
            159,
            125,
            134,
            112,
            108,
            107,
            115,
            124,
            105,
            157,
            116,
            106,
            142,
            126,
            106,
            142,
            127,
            4,
            106,
            159,
            6,
            156
        })]
        [Throws(new string[]
        {
            "java.lang.InstantiationException",
            "java.lang.IllegalAccessException"
        })]
        public override object newInstance(FactoryBuilderSupport builder, object name, object value, Map attributes)
        {
            CallSite[] arr = PropertyColumnFactory.GetCallSiteArray();
            // The value check runs before anything else, so a node given a value fails here even
            // when its parent is a table model.
            arr[0].call(ClassLiteral<FactoryBuilderSupport>.Value, value, name);
            // The builder's current node is the parent that this column is being added to.
            object current = arr[1].call(builder);
            // Any parent that is not a DefaultTableModel, null included, skips to the
            // RuntimeException at the end.
            if (current is DefaultTableModel)
            {
                DefaultTableModel tableModel = (DefaultTableModel)ScriptBytecodeAdapter.castToType(current, ClassLiteral<DefaultTableModel>.Value);
                // Each attribute is read with remove, so the key leaves the caller's map; later
                // handling of the same map no longer sees it.
                string propName = (string)ShortTypeHandling.castToString(arr[2].call(attributes, "propertyName"));
                // Only a missing or null propertyName is rejected; any non-null string is accepted
                // unchanged.
                if (ScriptBytecodeAdapter.compareEqual(propName, null))
                {
                    throw Throwable.__nb13fd5996ee5e4f6b5d3ea20((System.Exception)arr[3].callConstructor(ClassLiteral<IllegalArgumentException>.Value, "Must specify a property for a propertyColumn"));
                }
                // A missing header becomes an empty string, so the model always receives a
                // non-null header.
                object headerStr = arr[4].call(attributes, "header");
                if (ScriptBytecodeAdapter.compareEqual(headerStr, null))
                {
                    headerStr = "";
                }
                // A missing type falls back to Object's Class.
                Class clazz = (java.lang.Class)ShortTypeHandling.castToClass(arr[5].call(attributes, "type"));
                if (ScriptBytecodeAdapter.compareEqual(clazz, null))
                {
                    clazz = ClassLiteral<java.lang.Object>.Value;
                }
                // A missing editable is replaced by Boolean.TRUE, read through call site 7. For
                // example, attributes {propertyName: 'age'} give header "", type Object and
                // editable true.
                java.lang.Boolean editable = (java.lang.Boolean)ScriptBytecodeAdapter.castToType(arr[6].call(attributes, "editable"), ClassLiteral<java.lang.Boolean>.Value);
                if (ScriptBytecodeAdapter.compareEqual(editable, null))
                {
                    object defaultEditable = arr[7].callGetProperty(ClassLiteral<java.lang.Boolean>.Value);
                    editable = (java.lang.Boolean)ScriptBytecodeAdapter.castToType(defaultEditable, ClassLiteral<java.lang.Boolean>.Value);
                }
                // Call site 9 unboxes editable to a primitive boolean, and whatever
                // addPropertyColumn returns becomes the node this factory produced.
                return arr[8].call(tableModel, headerStr, propName, clazz, arr[9].call(editable));
            }
            // Reached only when the parent check fails; the exception comes from call site 10.
            throw Throwable.__nb13fd5996ee5e4f6b5d3ea20((System.Exception)arr[10].callConstructor(ClassLiteral<RuntimeException>.Value, "propertyColumn must be a child of a tableModel"));
        }

        // The name is wrapped in a GString with empty text around it and cast back to a string,
        // and args is spread into an argument list before the call is resolved against this class.
        [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual object InvokeDynamicMethod(string name, object args)
        {
            PropertyColumnFactory.GetCallSiteArray();
            return ScriptBytecodeAdapter.invokeMethodOnCurrentN(ClassLiteral<PropertyColumnFactory>.Value, this, (string)ShortTypeHandling.castToString(new GStringImpl(new object[]
            {
                name
            }, new string[]
            {
                "",
                ""
            })), ScriptBytecodeAdapter.despreadList(new object[0], new object[]
            {
                args
            }, new int[]
            {
                0
            }));
        }

        // Sets a property by name, using the same GString round trip of the name, through the
        // Groovy object property path.
        [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void SetDynamicProperty(string name, object value)
        {
            PropertyColumnFactory.GetCallSiteArray();
            ScriptBytecodeAdapter.setGroovyObjectProperty(value, ClassLiteral<PropertyColumnFactory>.Value, this, (string)ShortTypeHandling.castToString(new GStringImpl(new object[]
            {
                name
            }, new string[]
            {
                "",
                ""
            })));
        }

        // Reads a property by name by the same route as SetDynamicProperty.
        [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual object GetDynamicProperty(string name)
        {
            PropertyColumnFactory.GetCallSiteArray();
            return ScriptBytecodeAdapter.getGroovyObjectProperty(ClassLiteral<PropertyColumnFactory>.Value, this, (string)ShortTypeHandling.castToString(new GStringImpl(new object[]
            {
                name
            }, new string[]
            {
                "",
                ""
            })));
        }

        // Passing null clears the cache, so the next getMetaClass call resolves the meta class
        // again.
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void setMetaClass(MetaClass mc)
        {
            this.metaClass = mc;
        }

        // Dispatch goes through getMetaClass, which builds and caches the meta class if none is
        // set.
        [EditorBrowsable(EditorBrowsableState.Never)]
        [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
        public virtual object invokeMethod(string str, object obj)
        {
            return ((MetaObjectProtocol)this.getMetaClass()).invokeMethod(this, str, obj);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
        public virtual object getProperty(string str)
        {
            // Property reads are resolved by the meta class rather than by direct field access.
            return ((MetaObjectProtocol)this.getMetaClass()).getProperty(this, str);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void setProperty(string str, object obj)
        {
            ((MetaObjectProtocol)this.getMetaClass()).setProperty(this, str, obj);
        }

        // Runs once before first use and leaves the call-site reference empty, so the array is
        // built on demand.
        static PropertyColumnFactory()
        {
            ClearCallSites();
            // Both timestamp fields are set to fixed values and are not read anywhere in this
            // class.
            __timeStamp__239_neverHappen1411651302848 = java.lang.Long.valueOf(0L).longValue();
            __timeStamp = java.lang.Long.valueOf(1411651302848L).longValue();
        }

        // This member and the ones below it expose java.lang.Object or AbstractFactory behaviour
        // under .NET-style names, adding no logic of their own.
        [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void Wait()
        {
            java.lang.Object.instancehelper_wait(this);
        }

        [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual string ToString()
        {
            return base.toString();
        }

        [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual bool IsLeaf()
        {
            return base.isLeaf();
        }

        // Passes straight to AbstractFactory.setChild with the same arguments.
        [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void SetChild(FactoryBuilderSupport fbs, object obj1, object obj2)
        {
            base.setChild(fbs, obj1, obj2);
        }

        [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void Wait(long l, int i)
        {
            java.lang.Object.instancehelper_wait(this, l, i);
        }

        [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void Notify()
        {
            java.lang.Object.instancehelper_notify(this);
        }

        // Passes straight to AbstractFactory.onNodeCompleted.
        [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OnNodeCompleted(FactoryBuilderSupport fbs, object obj1, object obj2)
        {
            base.onNodeCompleted(fbs, obj1, obj2);
        }

        [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual Class GetClass()
        {
            return java.lang.Object.instancehelper_getClass(this);
        }

        [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void NotifyAll()
        {
            java.lang.Object.instancehelper_notifyAll(this);
        }

        [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void Finalize()
        {
            base.finalize();
        }

        [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OnFactoryRegistration(FactoryBuilderSupport fbs, string str1, string str2)
        {
            base.onFactoryRegistration(fbs, str1, str2);
        }

        // Returns the base answer on whether the factory handles the node's child closure itself.
        [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual bool OnNodeChildren(FactoryBuilderSupport fbs, object obj, Closure c)
        {
            return base.onNodeChildren(fbs, obj, c);
        }

        [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void Wait(long l)
        {
            java.lang.Object.instancehelper_wait(this, l);
        }

        [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual bool IsHandlesNodeChildren()
        {
            return base.isHandlesNodeChildren();
        }

        [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void SetParent(FactoryBuilderSupport fbs, object obj1, object obj2)
        {
            base.setParent(fbs, obj1, obj2);
        }

        // Returns the base decision on whether the builder should go on applying the remaining
        // attributes.
        [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual bool OnHandleNodeAttributes(FactoryBuilderSupport fbs, object obj, Map m)
        {
            return base.onHandleNodeAttributes(fbs, obj, m);
        }

        [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual bool Equals(object obj)
        {
            return base.equals(obj);
        }

        [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual object Clone()
        {
            return base.clone();
        }

        [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual int GetHashCode()
        {
            return base.hashCode();
        }

        [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
        [Modifiers(Modifiers.Static | Modifiers.Synthetic)]
        internal static Class LoadClass(string typeName)
        {
            try
            {
                return Class.forName(typeName, PropertyColumnFactory.GetCallerId());
            }
            catch (java.lang.ClassNotFoundException ex)
            {
                ClassNotFoundException error = ByteCodeHelper.MapException<java.lang.ClassNotFoundException>(ex, ByteCodeHelper.MapFlags.NoRemapping);
                string message = Throwable.instancehelper_getMessage(error);
                Throwable.__n350b49d78442d68bfb57f494();
                throw new NoClassDefFoundError(message);
            }
        }

        // The token is created on first request and then reused; without locking, concurrent first
        // calls may each create one.
        [SpecialName]
        private static CallerID GetCallerId()
        {
            if (callerId == null)
            {
                callerId = new PropertyColumnFactory.CallerIdToken();
            }
            return callerId;
        }

        // An empty CallerID subclass whose instance marks this class as the caller for class
        // loading in LoadClass.
        private sealed class CallerIdToken : CallerID
        {
            internal CallerIdToken()
            {
            }
        }
    }
}
