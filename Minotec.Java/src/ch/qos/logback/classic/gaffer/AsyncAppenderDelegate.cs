/*
 * Lets callers attach named appenders to a wrapped appender. The constructor indexes the given
 * appender list by each appender's name property, and appenderRef looks a name up in that index
 * and passes the result to addAppender on the component property. Dynamic calls go through a
 * per-class array of Groovy call sites, kept behind a soft reference and rebuilt whenever it is
 * missing; the slot numbers must match the names filled in FillCallSiteNames. The nested closure
 * supplies the name-to-appender entry for each list element. Most other members forward directly
 * to AppenderDelegate or java.lang.Object, and the field, method and meta-class helpers route
 * reflective access through ScriptBytecodeAdapter.
 */
namespace ch.qos.logback.classic.gaffer
{
	using IKVM.Attributes;
	using IKVM.Runtime;
	using System;
	using System.ComponentModel;
	using System.Runtime.CompilerServices;
	using System.Runtime.Serialization;
	using ch.qos.logback.core;
	using ch.qos.logback.core.status;
	using groovy.lang;
	using ikvm.@internal;
	using java.lang;
	using java.lang.@ref;
	using java.util;
	using org.ralnodor.groovy.reflection;
	using org.ralnodor.groovy.runtime;
	using org.ralnodor.groovy.runtime.callsite;
	using CallSite = org.ralnodor.groovy.runtime.callsite.CallSite;
	using Closure = groovy.lang.Closure;

	[SourceFile("AsyncAppenderDelegate.groovy")]
	public partial class AsyncAppenderDelegate : AppenderDelegate
	{
		/// <summary>
		/// Maps each appender name to its appender, built in the constructor and replaceable
		/// through setAppendersByName; appenderRef always reads whichever map is currently stored
		/// here.
		/// </summary>
		[Signature("Ljava/util/Map<Ljava/lang/String;Lch/qos/logback/core/Appender<*>;>;")]
		private Map appendersByName;
		[NonSerialized]
		public static bool serializationFlag;
		/// <summary>
		/// Both timestamp fields are assigned fixed values in the static constructor.
		/// </summary>
		public static long __timeStamp;
		public static long __timeStamp__239_neverHappen1396467705967;
		/// <summary>
		/// A soft reference lets the garbage collector drop the call-site array under memory
		/// pressure, so GetCallSiteArray must handle both a null reference and one whose target was
		/// cleared.
		/// </summary>
		private static SoftReference callSiteArrayRef;
		/// <summary>
		/// Created lazily by GetCallerId and passed to Class.forName in LoadClassByName.
		/// </summary>
		[SpecialName]
		private static CallerID callerId;

		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		public static void InitStatics()
		{
		}

		/// <summary>
		/// Returns the cached call sites, building and re-caching a new array when the reference is
		/// null or get() returns null. The array is held in a local once fetched, so it cannot be
		/// collected before this call returns.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static CallSite[] GetCallSiteArray()
		{
			CallSiteArray callSiteArray;
			if (callSiteArrayRef == null || (callSiteArray = (CallSiteArray)callSiteArrayRef.get()) == null)
			{
				callSiteArray = CreateCallSiteArray();
				callSiteArrayRef = new SoftReference(callSiteArray);
			}
			return callSiteArray.afeh;
		}

		/// <summary>
		/// Touches the array first and then drops the reference, so the next GetCallSiteArray call
		/// builds a fresh one.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void ClearCallSites()
		{
			GetCallSiteArray();
			callSiteArrayRef = null;
		}

		/// <summary>
		/// Slot order is the contract with every array[i] use in this class: slot 0 is used by the
		/// constructor and slots 1 to 3 by appenderRef. Reordering these names without changing
		/// those indices would call the wrong method.
		/// </summary>
		private static void FillCallSiteNames(string[] names)
		{
			names[0] = "collectEntries";
			names[1] = "addAppender";
			names[2] = "component";
			names[3] = "getAt";
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private static CallSiteArray CreateCallSiteArray()
		{
			// The array size must equal the number of slots FillCallSiteNames writes, or the
			// assignment there throws IndexOutOfRangeException.
			string[] names = new string[4];
			FillCallSiteNames(names);
			CallSiteArray.afel();
			return new CallSiteArray(ClassLiteral<AsyncAppenderDelegate>.Value, names);
		}

		/// <summary>
		/// Passes the wrapped appender to the base, then indexes the list by name. collectEntries
		/// runs _closure1 on each element and merges the single-entry maps it returns, so appenders
		/// named "a" and "b" give {a: first, b: second}. If two appenders share a name, the later
		/// one wins, and an empty list leaves an empty map.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("(Lch/qos/logback/core/Appender;Ljava/util/List<Lch/qos/logback/core/Appender<*>;>;)V")]
		[LineNumberTable(new byte[]
		{
			159, 137, 166, 127, 3
		})]
		public AsyncAppenderDelegate(Appender appender, List appenders) : base(appender)
		{
			CallSite[] array = GetCallSiteArray();
			object obj = this;
			Map map = ScriptBytecodeAdapter.createMap(new object[0]);
			Map map2 = map;
			this.appendersByName = map2;
			object obj2 = array[0].call(appenders, new AsyncAppenderDelegate._closure1(obj, obj));
			// castToType converts the dynamically typed result to Map before it is stored, so a
			// non-map result fails here rather than at a later lookup.
			map2 = (Map)ScriptBytecodeAdapter.castToType(obj2, ClassLiteral<Map>.Value);
			this.appendersByName = map2;
		}

		/// <summary>
		/// Looks the name up and registers the match on the component: slot 2 reads this.component,
		/// slot 3 evaluates appendersByName[name], and slot 1 calls addAppender on the first with
		/// the second. An unknown name yields null from the map lookup, and that null is passed to
		/// addAppender unchanged.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(28)]
		public virtual void appenderRef(string name)
		{
			CallSite[] array = GetCallSiteArray();
			array[1].call(array[2].callGroovyObjectGetProperty(this), array[3].call(this.appendersByName, name));
		}

		/// <summary>
		/// Turns name into a string through a GString with empty text on both sides, so the
		/// argument's string form becomes the method name. It then invokes that method on this,
		/// with args spread into separate arguments.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual object DispatchDynamicCall(string name, object args)
		{
			GetCallSiteArray();
			Class ownerClass = ClassLiteral<AsyncAppenderDelegate>.Value;
			GStringImpl.afar();
			string methodName = (string)ScriptBytecodeAdapter.castToType(new GStringImpl(new object[] { name }, new string[] { "", "" }), ClassLiteral<string>.Value);
			return ScriptBytecodeAdapter.invokeMethodOnCurrentN(ownerClass, this, methodName, ScriptBytecodeAdapter.despreadList(new object[0], new object[]
			{
				args
			}, new int[] { 0 }));
		}

		/// <summary>
		/// Uses the same name conversion as DispatchDynamicCall, then writes value into the field
		/// of that name on this, resolved against AsyncAppenderDelegate.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void SetGroovyField(string name, object value)
		{
			GetCallSiteArray();
			Class ownerClass = ClassLiteral<AsyncAppenderDelegate>.Value;
			GStringImpl.afar();
			string fieldName = (string)ScriptBytecodeAdapter.castToType(new GStringImpl(new object[] { name }, new string[] { "", "" }), ClassLiteral<string>.Value);
			ScriptBytecodeAdapter.setGroovyObjectField(value, ownerClass, this, fieldName);
		}

		/// <summary>
		/// Uses the same name conversion, then reads the named field of this, resolved against
		/// AsyncAppenderDelegate.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual object GetGroovyField(string name)
		{
			GetCallSiteArray();
			Class ownerClass = ClassLiteral<AsyncAppenderDelegate>.Value;
			GStringImpl.afar();
			string fieldName = (string)ScriptBytecodeAdapter.castToType(new GStringImpl(new object[] { name }, new string[] { "", "" }), ClassLiteral<string>.Value);
			return ScriptBytecodeAdapter.getGroovyObjectField(ownerClass, this, fieldName);
		}

		/// <summary>
		/// Subclasses get a meta-class from initMetaClass. For this exact type, the ClassInfo is
		/// looked up once, cached in the inherited qcg field, and reused on later calls.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected internal override MetaClass GetStaticMetaClass()
		{
			AsyncAppenderDelegate asyncAppenderDelegate = this;
			if (!ReferenceEquals(asyncAppenderDelegate.GetType(), typeof(AsyncAppenderDelegate)))
			{
				return ScriptBytecodeAdapter.initMetaClass(this);
			}
			ClassInfo classInfo = qcg;
			if (classInfo == null)
			{
				qcg = classInfo = ClassInfo.getClassInfo(java.lang.Object.instancehelper_getClass(this));
			}
			return classInfo.getMetaClass();
		}

		/// <summary>
		/// Runs the base class's qca first, then clears the call-site cache so the first
		/// GetCallSiteArray builds it, and sets the two timestamp fields.
		/// </summary>
		static AsyncAppenderDelegate()
		{
			AppenderDelegate.qca();
			ClearCallSites();
			long num = 0L;
			AsyncAppenderDelegate.__timeStamp__239_neverHappen1396467705967 = num;
			long num2 = 1396467705967L;
			AsyncAppenderDelegate.__timeStamp = num2;
		}

		/// <summary>
		/// Returns the stored map itself rather than a copy, so changes made through it affect
		/// later appenderRef lookups.
		/// </summary>
		[Signature("()Ljava/util/Map<Ljava/lang/String;Lch/qos/logback/core/Appender<*>;>;")]
		public virtual Map getAppendersByName()
		{
			return this.appendersByName;
		}

		/// <summary>
		/// Replaces the index used by appenderRef without copying it, so later changes to m are
		/// seen too.
		/// </summary>
		[Signature("(Ljava/util/Map<Ljava/lang/String;Lch/qos/logback/core/Appender<*>;>;)V")]
		public virtual void setAppendersByName(Map m)
		{
			this.appendersByName = m;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual object LookupProperty(string s)
		{
			// Forwards to the base member as named, passing the argument through unchanged.
			return base.__n1029f1c835680b7f38598332(s);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override string FormatAsString()
		{
			return base.toString();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetProperty(string s, object o)
		{
			base.setProperty(s, o);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void MethodMissing(string s, object o)
		{
			base.methodMissing(s, o);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void CascadeFields(ComponentDelegate s)
		{
			base.cascadeFields(s);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override StatusManager GetStatusManager()
		{
			return base.getStatusManager();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void AssignDynamicValue(string s, object o)
		{
			base.__ne0a7d7ffc94f48dd4ed4d75d(s, o);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void AddInfo(string s, System.Exception t)
		{
			base.addInfo(s, t);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual string ReadLabel()
		{
			return base.getLabel();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void PropertyMissing(string s, object o)
		{
			base.propertyMissing(s, o);
		}

		/// <summary>
		/// Calls Object.wait on this. As with Java's wait, the caller must hold this object's
		/// monitor or IllegalMonitorStateException is thrown.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void WaitOnMonitor()
		{
			java.lang.Object.instancehelper_wait(this);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void AddStatus(Status s)
		{
			base.addStatus(s);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override object ReadProperty(string s)
		{
			return base.getProperty(s);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override string GetComponentName()
		{
			return base.getComponentName();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void NotifyAllWaiters()
		{
			// Calls Object.notifyAll on this, which also requires the caller to hold this object's
			// monitor.
			java.lang.Object.instancehelper_notifyAll(this);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void SetDelegateProperty(string s, object o)
		{
			base.StoreProperty(s, o);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override string ParseNameArgument(object o)
		{
			return base.parseNameArgument(o);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual object CallDelegateMethod(string s, object o)
		{
			return base.InvokeDelegate(s, o);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override Context GetContext()
		{
			return base.getContext();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetContext(Context s)
		{
			base.setContext(s);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override object FetchProperty(string s)
		{
			return base.__n0ad91f152b7597d1f1002d0c(s);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override object GetComponent()
		{
			// Unlike the neighbouring forwarders, this calls getComponent without the base
			// qualifier.
			return getComponent();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual object ApplyNamedValue(string s, object o)
		{
			return base.__n5d83dd2487aef4ad256114f7(s, o);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual object ReadNamedValue(string s)
		{
			// Goes through base.FetchProperty, which skips this class's own FetchProperty
			// override.
			return base.FetchProperty(s);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void StoreProperty(string s, object o)
		{
			base.__ne3079bb4cdd491dc4611ad51(s, o);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual MetaClass GetBaseMetaClass()
		{
			// Returns the base class's meta-class lookup, bypassing the override above that caches
			// into qcg.
			return base.GetStaticMetaClass();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override object InvokeDelegate(string s, object o)
		{
			return base.__nfbd36342c0f1abb59a05051c(s, o);
		}

		/// <summary>
		/// Resolves a class by name using this class's caller id. A ClassNotFoundException is
		/// rethrown as NoClassDefFoundError with the same message, so callers see an Error rather
		/// than a checked exception.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Modifiers(Modifiers.Static | Modifiers.Synthetic)]
		internal static Class LoadClassByName(string className)
		{
			try
			{
				return Class.forName(className, GetCallerId());
			}
			catch (ClassNotFoundException e)
			{
				ClassNotFoundException mapped = ByteCodeHelper.MapException<ClassNotFoundException>(e, ByteCodeHelper.MapFlags.NoRemapping);
				string message = Throwable.instancehelper_getMessage(mapped);
				Throwable.__n350b49d78442d68bfb57f494();
				throw new NoClassDefFoundError(message);
			}
		}

		[SpecialName]
		private static CallerID GetCallerId()
		{
			// Creates the holder on first use and returns the same instance afterwards.
			if (callerId == null)
			{
				callerId = new AsyncAppenderDelegate.CallerIdHolder();
			}
			return callerId;
		}

		[Serializable]
		[InnerClass(null, default(Modifiers))]
		[Implements(new string[] { "org.ralnodor.groovy.runtime.GeneratedClosure" })]
		[SourceFile("AsyncAppenderDelegate.groovy")]
		[Modifiers(Modifiers.Super)]
		internal sealed partial class _closure1 : Closure, GeneratedClosure
		{
			[NonSerialized]
			public static bool closureSerializationFlag;
			// The closure keeps its own call-site cache, separate from the outer class's, with the
			// same rebuild-on-null rule.
			private static SoftReference callSiteArrayRef;
			[SpecialName]
			private static CallerID callerId;

			[MethodImpl(MethodImplOptions.NoInlining)]
			[SpecialName]
			public static void InitClosureStatics()
			{
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			private static CallSite[] GetCallSiteArray()
			{
				CallSiteArray callSiteArray;
				if (callSiteArrayRef == null || (callSiteArray = (CallSiteArray)callSiteArrayRef.get()) == null)
				{
					callSiteArray = CreateCallSiteArray();
					callSiteArrayRef = new SoftReference(callSiteArray);
				}
				return callSiteArray.afeh;
			}

			// Produces one map entry per appender: slot 0 reads appender.name, so an appender
			// named console yields {console: appender}. The outer constructor's collectEntries
			// merges these entries.
			[MethodImpl(MethodImplOptions.NoInlining)]
			[LineNumberTable(24)]
			public object doCall(object appender)
			{
				CallSite[] array = GetCallSiteArray();
				return ScriptBytecodeAdapter.createMap(new object[]
				{
					array[0].callGetProperty(appender),
					appender
				});
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public static void ClearClosureCallSites()
			{
				GetCallSiteArray();
				callSiteArrayRef = null;
			}

			private static void FillCallSiteNames(string[] names)
			{
				// Only slot 0 exists, matching the single array[0] use in doCall.
				names[0] = "name";
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			private static CallSiteArray CreateCallSiteArray()
			{
				// Size 1 matches the one slot FillCallSiteNames writes.
				string[] names = new string[1];
				FillCallSiteNames(names);
				CallSiteArray.afel();
				return new CallSiteArray(ClassLiteral<AsyncAppenderDelegate._closure1>.Value, names);
			}

			// Both owner and thisObject are the outer delegate when built by its constructor.
			// Fetching the call sites here ensures the cache exists before the first doCall.
			[MethodImpl(MethodImplOptions.NoInlining)]
			public _closure1(object _outerInstance, object _thisObject) : base(_outerInstance, _thisObject)
			{
				GetCallSiteArray();
			}

			// The no-argument form passes null as the appender, so the name property is read from
			// null.
			[MethodImpl(MethodImplOptions.NoInlining)]
			public object doCall()
			{
				GetCallSiteArray();
				return this.doCall(null);
			}

			// Same pattern as the outer GetStaticMetaClass, caching the ClassInfo in the inherited
			// qcr field instead.
			[MethodImpl(MethodImplOptions.NoInlining)]
			protected internal MetaClass GetStaticMetaClass()
			{
				AsyncAppenderDelegate._closure1 closure = this;
				if (!ReferenceEquals(closure.GetType(), typeof(AsyncAppenderDelegate._closure1)))
				{
					return ScriptBytecodeAdapter.initMetaClass(this);
				}
				ClassInfo classInfo = qcr;
				if (classInfo == null)
				{
					qcr = classInfo = ClassInfo.getClassInfo(java.lang.Object.instancehelper_getClass(this));
				}
				return classInfo.getMetaClass();
			}

			// Runs Closure's vid, then clears the closure's call-site cache so it is built on
			// first use.
			static _closure1()
			{
				Closure.vid();
				ClearClosureCallSites();
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[Modifiers(Modifiers.Static | Modifiers.Synthetic)]
			internal static Class LoadClassByName(string className)
			{
				try
				{
					return Class.forName(className, GetCallerId());
				}
				catch (ClassNotFoundException e)
				{
					ClassNotFoundException mapped = ByteCodeHelper.MapException<ClassNotFoundException>(e, ByteCodeHelper.MapFlags.NoRemapping);
					string message = Throwable.instancehelper_getMessage(mapped);
					Throwable.__n350b49d78442d68bfb57f494();
					throw new NoClassDefFoundError(message);
				}
			}

			[SpecialName]
			private static CallerID GetCallerId()
			{
				if (callerId == null)
				{
					callerId = new AsyncAppenderDelegate._closure1.ClosureCallerIdHolder();
				}
				return callerId;
			}

			// Deserialization constructor; it adds nothing to what the base constructor restores.
			[HideFromJava]
			protected _closure1(SerializationInfo info, StreamingContext context) : base(info, context)
			{
			}

			// Exists so the closure's GetCallerId has a concrete CallerID type to instantiate.
			internal sealed class ClosureCallerIdHolder : CallerID
			{
				internal ClosureCallerIdHolder()
				{
				}
			}
		}

		/// <summary>
		/// Exists so the outer GetCallerId has a concrete CallerID type to instantiate.
		/// </summary>
		private sealed class CallerIdHolder : CallerID
		{
			internal CallerIdHolder()
			{
			}
		}
	}
}
