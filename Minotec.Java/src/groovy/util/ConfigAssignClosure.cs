/*
 * A Groovy closure that forwards a key/value pair to another callable. It joins a stored prefix to
 * the key and passes the joined name and the value on. The prefix and the callable sit in shared
 * Reference cells, so the closure reads their current contents on each call. Every dynamic call
 * goes through a three-entry call-site array. That array is held through a SoftReference and
 * rebuilt whenever it has been dropped.
 */
using System;

namespace groovy.util
{
	[global::System.Serializable]
	[global::IKVM.Attributes.SourceFile("ConfigSlurper.groovy")]
	[global::IKVM.Attributes.InnerClass((string)null, default(global::IKVM.Attributes.Modifiers))]
	[global::IKVM.Attributes.EnclosingMethod("groovy.util.ConfigSlurper", "parse", "(Lgroovy.lang.Script;Ljava.net.URL;)Lgroovy.util.ConfigObject;")]
	[global::IKVM.Attributes.Implements(new string[] {
   "org.ralnodor.groovy.runtime.GeneratedClosure"})]
	[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Super)]
	internal sealed class ConfigAssignClosure : global::groovy.lang.Closure, global::org.ralnodor.groovy.runtime.GeneratedClosure
	{
		// Shared cell for the prefix. It is read with get() on each call, so a later change to the
		// cell's contents affects later calls.
		private global::groovy.lang.Reference prefix;

		// Shared cell for the callable that doCall invokes with the joined name and the value.
		private global::groovy.lang.Reference assignName;

		[global::System.NonSerialized]
		public static bool cacheEnabled;

		// Soft reference, so the garbage collector may clear the call-site array under memory
		// pressure; GetCallSites then rebuilds it.
		private static global::java.lang.@ref.SoftReference callSiteArrayRef;

		private static global::ikvm.@internal.CallerID callerId;

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static void InitializeStatics()
		{
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private static global::org.ralnodor.groovy.runtime.callsite.CallSite[] GetCallSites()
		{
			global::org.ralnodor.groovy.runtime.callsite.CallSiteArray
				callSiteArray;
			// The array is rebuilt in two cases: the reference was never set (or was reset), or
			// the collector cleared it; the assignment inside the condition keeps the live array
			// in both other cases.
			if ((object)(callSiteArrayRef) == null || (object)(callSiteArray = ((global::org.ralnodor.groovy.runtime.callsite.CallSiteArray)(callSiteArrayRef.@get()))) == null)
			{
				callSiteArray = CreateCallSiteArray();
				callSiteArrayRef = new global::java.lang.@ref.SoftReference((object)callSiteArray);
			}
			return callSiteArray.afeh;
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static void ResetCallSites()
		{
			// The array is built once, and then the reference is dropped so the next GetCallSites
			// call creates a fresh one.
			GetCallSites();
			callSiteArrayRef = null;
		}

		private static void FillCallSiteNames(string[] names)
		{
			// The indices here are the ones doCall and call use: 0 invokes the target, 1 joins
			// prefix and key, 2 dispatches to doCall. They must stay in step with the array size
			// in CreateCallSiteArray.
			names[0] = "call";
			names[1] = "plus";
			names[2] = "doCall";
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private static global::org.ralnodor.groovy.runtime.callsite.CallSiteArray CreateCallSiteArray()
		{
			// The size must match the number of names FillCallSiteNames writes; a larger index
			// would throw.
			string[] names = new string[3];
			FillCallSiteNames(names);
			global::org.ralnodor.groovy.runtime.callsite.CallSiteArray.afel();
			return new global::org.ralnodor.groovy.runtime.callsite.CallSiteArray(global::ikvm.@internal.ClassLiteral<ConfigAssignClosure>.Value, names);
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public ConfigAssignClosure(object owner, object thisObject, global::groovy.lang.Reference prefix, global::groovy.lang.Reference assignName)
			: base(owner, thisObject)
		{
			// The result is discarded; the call only makes sure the call-site array exists before
			// the cells are stored.
			global::groovy.util.ConfigAssignClosure.GetCallSites();
			this.prefix = prefix;
			this.assignName = assignName;
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(276)]
		public object doCall(string key, object value)
		{
			global::org.ralnodor.groovy.runtime.callsite.CallSite[
				] callSites = global::groovy.util.ConfigAssignClosure.GetCallSites();
			// The prefix is joined to the key with "plus", and the target is called with that name
			// and the value. For example, if the prefix holds the string "db." and the key is
			// "url", the target receives ("db.url", value).
			return callSites[0].call(assignName.@get(), callSites[1].call(
				prefix.@get(), (object)key), value);
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public object call(string key, object value)
		{
			global::org.ralnodor.groovy.runtime.callsite.CallSite[
				] callSites = global::groovy.util.ConfigAssignClosure.GetCallSites();
			// Calls go through the "doCall" call site on this object instead of directly, so the
			// dispatch can be routed through the closure's metaclass.
			return callSites[2].callCurrent(((global::groovy.lang.GroovyObject
				)(this)), (object)key, value);
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public object getPrefix()
		{
			global::groovy.util.ConfigAssignClosure.GetCallSites();
			// This returns what the shared cell holds now, not a copy taken when the closure was
			// built.
			return prefix.@get();
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public object getAssignName()
		{
			global::groovy.util.ConfigAssignClosure.GetCallSites();
			return assignName.@get();
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		protected internal global::groovy.lang.MetaClass getStaticMetaClass()
		{
			// A subclass gets its metaclass from ScriptBytecodeAdapter.initMetaClass. Only this
			// exact type caches its ClassInfo in a field.
			if (this.GetType() != typeof(global::groovy.util.ConfigAssignClosure))
			{
				return global::org.ralnodor.groovy.runtime.ScriptBytecodeAdapter.initMetaClass(this);
			}
			else
			{
				global::org.ralnodor.groovy.reflection.ClassInfo
					classInfo = aafp;
				// The ClassInfo is looked up once and then reused.
				if ((object)(classInfo) == null)
				{
					aafp = classInfo = global::org.ralnodor.groovy.reflection.ClassInfo.getClassInfo(
						global::java.lang.Object.instancehelper_getClass((object)this));
				}
				return classInfo.getMetaClass();
			}
		}

		static ConfigAssignClosure()
		{
			// The base closure type is initialised first; after that the reset leaves the
			// call-site reference null, so the first real use builds the array.
			global::groovy.lang.Closure.vid();
			global::groovy.util.ConfigAssignClosure.ResetCallSites();
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Synthetic)]
		internal static global::java.lang.Class LoadClass(string className)
		{
			try
			{
				// Lookup uses this class's caller identity.
				return global::java.lang.Class.forName(className, GetCallerId());
			}
			catch (global::java.lang.ClassNotFoundException e)
			{
				// A missing class is rethrown as NoClassDefFoundError with the same message, so
				// callers see an error rather than a checked exception.
				throw new global::java.lang.NoClassDefFoundError(e.getMessage());
			}
		}

		private static global::ikvm.@internal.CallerID GetCallerId()
		{
			// Created lazily on first use, with no locking.
			if ((object)(callerId) == null)
			{
				callerId = new global::groovy.util.ConfigAssignClosure.CallerIdImpl();
			}
			return callerId;
		}

		// Restores the closure from serialized data, relying entirely on the base class.
		[global::IKVM.Attributes.HideFromJava]
		protected ConfigAssignClosure(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
			: base(info, context)
		{
		}

		private sealed class CallerIdImpl : global::ikvm.@internal.CallerID
		{
			internal CallerIdImpl()
			{
			}
		}
	}
}
