/*
 * Builds a Groovy builder node that contributes no component of its own. It returns an empty map
 * as the node value and stores the node's child closure on the builder's parent context under the
 * property prepareEditorClosure. Dynamic calls go through a lazily built call-site array held by a
 * soft reference. Index 0 of that array calls emptyMap and index 1 reads parentContext. Method,
 * property and meta-class requests go to a MetaClass that is resolved once per instance and can be
 * replaced through setMetaClass.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;
using groovy.lang;
using groovy.util;
using ikvm.@internal;
using java.lang;
using java.lang.@ref;
using java.util;
using org.ralnodor.groovy.reflection;
using org.ralnodor.groovy.runtime;
using org.ralnodor.groovy.runtime.callsite;
using org.ralnodor.groovy.runtime.typehandling;
using ClassNotFoundException = java.lang.ClassNotFoundException;

namespace groovy.swing.factory
{
	[Implements(new string[]
	{
		"groovy.lang.GroovyObject"
	})]
	[SourceFile("CellEditorFactory.groovy")]
	public partial class CellEditorPrepareFactory : AbstractFactory, GroovyObject
	{
		[NonSerialized]
		public static bool SwapInitialized;
		// Per-instance meta-class. The constructor fills it, getMetaClass fills it again if it is
		// null, and setMetaClass can overwrite it.
		[NonSerialized]
		private MetaClass metaClass;
		public static long __timeStamp;
		public static long __timeStamp__239_neverHappen1411651302876;
		// Soft reference, so the garbage collector may clear the call-site array under memory
		// pressure. GetCallSiteArray then rebuilds it.
		private static SoftReference callSiteArrayRef;
		[SpecialName]
		private static CallerID callerId;

		// ClearCallSites runs before the timestamps are set, so the class starts with no cached
		// call-site array.
		static CellEditorPrepareFactory()
		{
			ClearCallSites();
			Long timeStamp = Long.valueOf(0L);
			__timeStamp__239_neverHappen1411651302876 = timeStamp.longValue();
			Long timeStamp2 = Long.valueOf(1411651302876L);
			__timeStamp = timeStamp2.longValue();
		}

		[SpecialName]
		public static void InitSwap()
		{
		}

		// Returns the cached array when the soft reference still holds it. When the reference is
		// null or has been cleared, it builds a new array and wraps it in a fresh soft reference.
		private static CallSite[] GetCallSiteArray()
		{
			CallSiteArray csa;
			if (callSiteArrayRef == null || (csa = (CallSiteArray)callSiteArrayRef.get()) == null)
			{
				csa = CreateCallSiteArray();
				callSiteArrayRef = new SoftReference(csa);
			}
			return csa.afeh;
		}

		// Subclasses go through ScriptBytecodeAdapter.initMetaClass. For this exact type, the
		// ClassInfo is cached in wun, so the lookup runs only on the first call.
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected internal virtual MetaClass GetStaticMetaClass()
		{
			if (GetType() != typeof(CellEditorPrepareFactory))
			{
				return ScriptBytecodeAdapter.initMetaClass(this);
			}
			ClassInfo cachedClass = wun;
			if (cachedClass == null)
			{
				wun = cachedClass = ClassInfo.getClassInfo(java.lang.Object.instancehelper_getClass(this));
			}
			return cachedClass.getMetaClass();
		}

		// Returns the stored meta-class when one is set. Otherwise it resolves one and stores it,
		// so later calls skip GetStaticMetaClass.
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual MetaClass getMetaClass()
		{
			MetaClass result;
			if ((result = metaClass) != null)
			{
				return result;
			}
			metaClass = GetStaticMetaClass();
			return metaClass;
		}

		// Builds or fetches the array and then drops the reference. The next GetCallSiteArray call
		// therefore creates a new array.
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void ClearCallSites()
		{
			GetCallSiteArray();
			callSiteArrayRef = null;
		}

		// The slot numbers matter: newInstance uses slot 0 and onNodeChildren uses slot 1.
		// Reordering these names would make those methods call the wrong member.
		private static void CreateCallSiteNames(string[] names)
		{
			names[0] = "emptyMap";
			names[1] = "parentContext";
		}

		private static CallSiteArray CreateCallSiteArray()
		{
			// The array has exactly two slots, one per name written by CreateCallSiteNames.
			string[] createCallSiteArray_1 = new string[2];
			CreateCallSiteNames(createCallSiteArray_1);
			CallSiteArray.afel();
			return new CallSiteArray(ClassLiteral<CellEditorPrepareFactory>.Value, createCallSiteArray_1);
		}

		// Builds the call-site array first, then stores the meta-class, so getMetaClass normally
		// finds it already set.
		public CellEditorPrepareFactory()
		{
			GetCallSiteArray();
			MetaClass metaClass = GetStaticMetaClass();
			groovy.lang.MetaClass assignment = metaClass;
			this.metaClass = assignment;
		}

		// Ignores every argument and calls Collections.emptyMap through call site 0, so each node
		// of this kind gets an empty map as its value.
		[LineNumberTable(64)]
		public override object newInstance(FactoryBuilderSupport builder, object name, object value, Map attributes)
		{
			CallSite[] array = GetCallSiteArray();
			return array[0].call(ClassLiteral<Collections>.Value);
		}

		// Returning true makes the builder pass the node's child closure to onNodeChildren instead
		// of handling the children in the usual way.
		[LineNumberTable(68)]
		public override bool isHandlesNodeChildren()
		{
			GetCallSiteArray();
			return true;
		}

		[LineNumberTable(new byte[]
		{
			159,
			124,
			70,
			121
		})]
		public override bool onNodeChildren(FactoryBuilderSupport builder, object node, Closure childContent)
		{
			// Reads the builder's parentContext through call site 1. It then sets that context's
			// prepareEditorClosure property to the child closure. The arguments follow the
			// adapter's order: value, sender class, receiver, property name.
			CallSite[] array = GetCallSiteArray();
			Closure closure = childContent;
			ScriptBytecodeAdapter.setProperty(closure, null, array[1].callGroovyObjectGetProperty(builder), "prepareEditorClosure");
			// Returning false tells the builder not to run the child closure itself. The closure
			// is only stored for later use.
			return false;
		}

		// Turns name into a string through a GString with empty text on both sides. It spreads
		// args into the argument list and invokes the method on this instance as the current
		// class.
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual object InvokeDynamicMethod(string name, object args)
		{
			GetCallSiteArray();
			Class type = ClassLiteral<CellEditorPrepareFactory>.Value;
			CellEditorPrepareFactory cellEditorPrepareFactory = this;
			GStringImpl.afar();
			return ScriptBytecodeAdapter.invokeMethodOnCurrentN(type, cellEditorPrepareFactory, ShortTypeHandling.castToString(new GStringImpl(new object[1] { name }, new string[2] { "", "" })), ScriptBytecodeAdapter.despreadList(new object[0], new object[1] { args }, new int[1]));
		}

		// Converts name to a string the same way as InvokeDynamicMethod, then sets that property
		// on this instance with value.
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void SetDynamicProperty(string name, object value)
		{
			GetCallSiteArray();
			object arg = value;
			Class type = ClassLiteral<CellEditorPrepareFactory>.Value;
			CellEditorPrepareFactory cellEditorPrepareFactory = this;
			GStringImpl.afar();
			ScriptBytecodeAdapter.setGroovyObjectProperty(arg, type, cellEditorPrepareFactory, ShortTypeHandling.castToString(new GStringImpl(new object[1] { name }, new string[2] { "", "" })));
		}

		// Converts name the same way and reads the property from this instance.
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual object GetDynamicProperty(string name)
		{
			GetCallSiteArray();
			Class type = ClassLiteral<CellEditorPrepareFactory>.Value;
			CellEditorPrepareFactory cellEditorPrepareFactory = this;
			GStringImpl.afar();
			return ScriptBytecodeAdapter.getGroovyObjectProperty(type, cellEditorPrepareFactory, ShortTypeHandling.castToString(new GStringImpl(new object[1] { name }, new string[2] { "", "" })));
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void setMetaClass(MetaClass mc)
		{
			metaClass = mc;
		}

		// Uses getMetaClass, so the meta-class is resolved first if it is still unset.
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual object invokeMethod(string str, object obj)
		{
			return ((MetaObjectProtocol)getMetaClass()).invokeMethod(this, str, obj);
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual object getProperty(string str)
		{
			return ((MetaObjectProtocol)getMetaClass()).getProperty(this, str);
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void setProperty(string str, object obj)
		{
			((MetaObjectProtocol)getMetaClass()).setProperty(this, str, obj);
		}

		// Each of these bridge methods forwards to the base or java.lang.Object implementation.
		// This exposes it under a separate, editor-hidden name without changing its behaviour.
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void WaitOnMonitor()
		{
			java.lang.Object.instancehelper_wait(this);
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual string GetStringValue()
		{
			return base.toString();
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual bool IsLeafNode()
		{
			return base.isLeaf();
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void SetChild(FactoryBuilderSupport fbs, object obj1, object obj2)
		{
			base.setChild(fbs, obj1, obj2);
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void WaitOnMonitor(long l, int i)
		{
			java.lang.Object.instancehelper_wait(this, l, i);
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void NotifyMonitor()
		{
			java.lang.Object.instancehelper_notify(this);
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void OnNodeCompleted(FactoryBuilderSupport fbs, object obj1, object obj2)
		{
			base.onNodeCompleted(fbs, obj1, obj2);
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual Class GetJavaClass()
		{
			return java.lang.Object.instancehelper_getClass(this);
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void NotifyAllMonitors()
		{
			java.lang.Object.instancehelper_notifyAll(this);
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void RunFinalizer()
		{
			base.finalize();
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void OnFactoryRegistered(FactoryBuilderSupport fbs, string str1, string str2)
		{
			base.onFactoryRegistration(fbs, str1, str2);
		}

		// Calls the base onNodeChildren, bypassing the override above that stores the closure on
		// the parent context.
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual bool DispatchNodeChildren(FactoryBuilderSupport fbs, object obj, Closure c)
		{
			return base.onNodeChildren(fbs, obj, c);
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void WaitOnMonitor(long l)
		{
			java.lang.Object.instancehelper_wait(this, l);
		}

		// Returns the base class answer, not the constant true that this class's override returns.
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual bool IsHandlesNodeChildrenDirect()
		{
			return base.isHandlesNodeChildren();
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void SetParent(FactoryBuilderSupport fbs, object obj1, object obj2)
		{
			base.setParent(fbs, obj1, obj2);
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual bool OnHandleNodeAttributes(FactoryBuilderSupport fbs, object obj, Map m)
		{
			return base.onHandleNodeAttributes(fbs, obj, m);
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual bool IsEqual(object obj)
		{
			return base.equals(obj);
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual object CloneObject()
		{
			return base.clone();
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual int GetHashCodeValue()
		{
			return base.hashCode();
		}

		// Loads a class by name using this class's caller identity. A ClassNotFoundException is
		// rethrown as NoClassDefFoundError carrying the same message.
		[Modifiers(Modifiers.Static | Modifiers.Synthetic)]
		internal static Class LoadClass(string name)
		{
			Class result;
			try
			{
				result = Class.forName(name, GetCallerId());
			}
			catch (ClassNotFoundException ex)
			{
				ClassNotFoundException e = ByteCodeHelper.MapException<ClassNotFoundException>(ex, ByteCodeHelper.MapFlags.NoRemapping);
				string message = Throwable.instancehelper_getMessage(e);
				Throwable.__n350b49d78442d68bfb57f494();
				throw new NoClassDefFoundError(message);
			}
			return result;
		}

		// Creates the caller identity on first use and returns the same instance afterwards.
		[SpecialName]
		private static CallerID GetCallerId()
		{
			if (callerId == null)
			{
				callerId = new CallerIdentity();
			}
			return callerId;
		}

		private sealed class CallerIdentity : CallerID
		{
			internal CallerIdentity()
			{
			}
		}
	}
}
