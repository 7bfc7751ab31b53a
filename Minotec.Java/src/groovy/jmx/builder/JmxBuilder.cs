/*
 * Sets up a Groovy factory builder whose node names, such as "export", "bean", "timer" and
 * "client", map to JMX factories. It holds the MBean server connection, default name domain,
 * default name type and mode for those factories. The constructor fills the two name defaults from
 * JmxBuilderTools properties, sets mode to "markup", then registers the factories. Dynamic Groovy
 * calls go through a softly held call-site array: each index used in the methods must match the
 * name stored at that index by InitializeCallSiteNames. The long tail of hidden public methods
 * forwards straight to FactoryBuilderSupport or to java.lang.Object members.
 */
using System;
using System.ComponentModel;
using System.Resources;
using System.Runtime.CompilerServices;
using groovy.lang;
using groovy.util;
using ikvm.@internal;
using IKVM.Attributes;
using IKVM.Runtime;
using java.lang;
using java.util;
using javax.management;
using org.ralnodor.groovy.reflection;
using org.ralnodor.groovy.runtime;
using org.ralnodor.groovy.runtime.callsite;
using org.ralnodor.groovy.runtime.typehandling;
using Array = System.Array;
using Iterator = java.util.Iterator;
using Long = java.lang.Long;
using Object = java.lang.Object;
using Reference = groovy.lang.Reference;
using StringBuffer = java.lang.StringBuffer;
using Throwable = java.lang.Throwable;

namespace groovy.jmx.builder
{
	[SourceFile("JmxBuilder.groovy")]
	public partial class JmxBuilder : FactoryBuilderSupport
	{

		/// <summary>
		/// Connection handed to the JMX factories. It stays null until a constructor argument or
		/// setMBeanServer supplies one, or until getMBeanServer fetches one on demand.
		/// </summary>
		private MBeanServerConnection server;

		/// <summary>
		/// Starts as the DEFAULT_DOMAIN property of JmxBuilderTools, read through call site 0 in
		/// the constructor. setDefaultJmxNameDomain can replace it.
		/// </summary>
		private string defaultNameDomain;

		/// <summary>
		/// Starts as the DEFAULT_NAME_TYPE property of JmxBuilderTools, read through call site 1.
		/// setDefaultJmxNameType can replace it.
		/// </summary>
		private string defaultNameType;

		/// <summary>
		/// Starts as "markup". setMode stores any string given, with no check against a fixed set
		/// of values.
		/// </summary>
		private string mode;

		[NonSerialized]
		public static bool SkipSerialization;

		public static long __timeStamp;

		/// <summary>
		/// The static constructor sets this to zero.
		/// </summary>
		public static long __timeStamp__239_neverHappen1411651307824;

		/// <summary>
		/// Held softly so the garbage collector may reclaim the call-site array under memory
		/// pressure. GetCallSites then rebuilds it on next use.
		/// </summary>
		private static java.lang.@ref.SoftReference callSiteArrayReference;

		/// <summary>
		/// Created on first use by GetCallerId and reused after that.
		/// </summary>
		[SpecialName]
		private static CallerID callerId;

		/// <summary>
		/// Has an empty body. Because the class has an explicit static constructor, calling this
		/// static method makes sure that constructor has run.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		public static void NoOpInitializer()
		{
		}

		/// <summary>
		/// Returns the call-site array, building a fresh one when the reference was never set, was
		/// cleared by ResetCallSiteCache, or lost its referent to the garbage collector. There is
		/// no locking. Concurrent callers can each build an array, and whichever stores its
		/// reference last is kept. Both arrays carry the same names from InitializeCallSiteNames.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static CallSite[] GetCallSites()
		{
			CallSiteArray a;
			// The referent is read once into a local. This keeps the array alive for the rest of
			// the call even if the collector clears the soft reference right after the check.
			if (callSiteArrayReference == null || (object) (a = (CallSiteArray) callSiteArrayReference.get()) == null)
			{
				a = CreateCallSiteArray();
				callSiteArrayReference = new java.lang.@ref.SoftReference((object) a);
			}

			// Callers index the result by position, so slot numbers must line up with
			// InitializeCallSiteNames.
			return a.afeh;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			159, 132, 166, 124, 124, 124, 126, 126, 158, 127, 1, 113,
			113, 145, 106, 122, 122, 122
		})]
		protected internal virtual void registerFactories()
		{
			var a = GetCallSites();

			// Each of these six names gets its own newly constructed factory instance.
			a[3].callCurrent((GroovyObject) this, (object) "export", a[4].callConstructor(ClassLiteral<JmxBeanExportFactory>.Value));
			a[5].callCurrent((GroovyObject) this, (object) "bean", a[6].callConstructor(ClassLiteral<JmxBeanFactory>.Value));
			a[7].callCurrent((GroovyObject) this, (object) "beans", a[8].callConstructor(ClassLiteral<JmxBeansFactory>.Value));
			a[9].callCurrent((GroovyObject) this, (object) "timer", a[10].callConstructor(ClassLiteral<JmxTimerFactory>.Value));
			a[11].callCurrent((GroovyObject) this, (object) "listener", a[12].callConstructor(ClassLiteral<JmxListenerFactory>.Value));
			a[13].callCurrent((GroovyObject) this, (object) "emitter", a[14].callConstructor(ClassLiteral<JmxEmitterFactory>.Value));

			// One server-connector factory instance is created and cast to its type here. The same
			// instance is then registered under three names below.
			var b = (JmxServerConnectorFactory) ScriptBytecodeAdapter.castToType(
				a[15].callConstructor(ClassLiteral<JmxServerConnectorFactory>.Value),
				ClassLiteral<JmxServerConnectorFactory>.Value);

			// "server", "connectorServer" and "serverConnector" share the object b, so any state
			// that factory keeps is shared across the three names.
			a[16].callCurrent((GroovyObject) this, (object) "server", (object) b);
			a[17].callCurrent((GroovyObject) this, (object) "connectorServer", (object) b);
			a[18].callCurrent((GroovyObject) this, (object) "serverConnector", (object) b);

			// The closure is built with this builder as both owner and this-object.
			var c = new ClientFactoryClosure((object) this, (object) this);

			// Slot 20 is "call", so the closure is invoked with no arguments and its result is
			// registered. Each of the four client names triggers a separate invocation. Whether
			// the four factories are distinct objects depends on what the closure returns.
			a[19].callCurrent((GroovyObject) this, (object) "client", a[20].call((object) c));
			a[21].callCurrent((GroovyObject) this, (object) "connector", a[22].call((object) c));
			a[23].callCurrent((GroovyObject) this, (object) "clientConnector", a[24].call((object) c));
			a[25].callCurrent((GroovyObject) this, (object) "connectorClient", a[26].call((object) c));
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			159, 134, 159, 82, 85
		})]
		public JmxBuilder()
		{
			var a = this;
			var b = GetCallSites();

			// b[0] reads the static DEFAULT_DOMAIN property of JmxBuilderTools through Groovy
			// property dispatch, and the result is cast to string.
			defaultNameDomain = ShortTypeHandling.castToString(
				b[0].callGetProperty(ClassLiteral<JmxBuilderTools>.Value));

			defaultNameType = ShortTypeHandling.castToString(
				b[1].callGetProperty(ClassLiteral<JmxBuilderTools>.Value));

			var c = "markup";

			mode = c;

			// With the standard metaclass active, registerFactories is called directly. Otherwise
			// it goes through call site 2, "registerFactories", so a custom metaclass can
			// intercept it.
			if (!BytecodeInterface8.disabledStandardMetaClass())
				registerFactories();
			else
				b[2].callCurrent((GroovyObject) this);
		}

		/// <summary>
		/// Calls GetCallSites, then drops the reference. The next GetCallSites call therefore
		/// builds a fresh array. The static constructor calls this to start with an empty cache.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void ResetCallSiteCache()
		{
			GetCallSites();
			callSiteArrayReference = null;
		}

		/// <summary>
		/// Fills the name table read by CreateCallSiteArray. Slot 27 "getMBeanServer" is used by
		/// getMBeanServer, and slots 28 "childFactory" and 29 "getParentFactory" are used by
		/// resolveFactory. Renaming or moving an entry silently changes which method the matching
		/// call site dispatches to.
		/// </summary>
		private static void InitializeCallSiteNames(string[] a)
		{
			a[0] = "DEFAULT_DOMAIN";
			a[1] = "DEFAULT_NAME_TYPE";
			a[2] = "registerFactories";
			a[3] = "registerFactory";
			a[4] = "<$constructor$>";
			a[5] = "registerFactory";
			a[6] = "<$constructor$>";
			a[7] = "registerFactory";
			a[8] = "<$constructor$>";
			a[9] = "registerFactory";
			a[10] = "<$constructor$>";
			a[11] = "registerFactory";
			a[12] = "<$constructor$>";
			a[13] = "registerFactory";
			a[14] = "<$constructor$>";
			a[15] = "<$constructor$>";
			a[16] = "registerFactory";
			a[17] = "registerFactory";
			a[18] = "registerFactory";
			a[19] = "registerFactory";
			a[20] = "call";
			a[21] = "registerFactory";
			a[22] = "call";
			a[23] = "registerFactory";
			a[24] = "call";
			a[25] = "registerFactory";
			a[26] = "call";
			a[27] = "getMBeanServer";
			a[28] = "childFactory";
			a[29] = "getParentFactory";
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private static CallSiteArray CreateCallSiteArray()
		{
			// Thirty slots cover indices 0 through 29. A new call site needs a larger array and a
			// matching name entry.
			var a = new string[30];

			InitializeCallSiteNames(a);
			CallSiteArray.afel();
			// The array is bound to JmxBuilder's class, so dispatch resolves relative to this
			// type.
			return new CallSiteArray(ClassLiteral<JmxBuilder>.Value, a);
		}

		/// <summary>
		/// Chains to the parameterless constructor first, so defaults are set and factories are
		/// registered before the connection is stored. Passing null is accepted. getMBeanServer
		/// will then fetch a server on first use.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			159, 133, 134, 104
		})]
		public JmxBuilder(MBeanServerConnection svrConnection) : this()
		{
			GetCallSites();

			var a = this;
			var b = svrConnection;
			var c = b;

			server = c;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			159, 127, 166, 115, 159, 12
		})]
		public virtual MBeanServerConnection getMBeanServer()
		{
			var a = GetCallSites();

			if (!DefaultTypeTransformation.booleanUnbox(server))

				server =
					(MBeanServerConnection)
					ScriptBytecodeAdapter.castToType(
						a[27].call(ClassLiteral<JmxBuilderTools>.Value),
						ClassLiteral<MBeanServerConnection>.Value);

			return server;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(70)]
		public virtual void setDefaultJmxNameDomain(string domain)
		{
			GetCallSites();

			var a = domain;
			var b = ShortTypeHandling.castToString(a);

			defaultNameDomain = b;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(74)]
		public virtual string getDefaultJmxNameDomain()
		{
			GetCallSites();

			return defaultNameDomain;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(78)]
		public virtual void setDefaultJmxNameType(string type)
		{
			GetCallSites();

			var a = type;
			var b = ShortTypeHandling.castToString(a);

			defaultNameType = b;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(82)]
		public virtual string getDefaultJmxNameType()
		{
			GetCallSites();

			return defaultNameType;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(86)]
		public virtual void setMBeanServer(MBeanServerConnection svr)
		{
			GetCallSites();

			var a = svr;
			var b = a;

			server = b;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(90)]
		public virtual void setMode(string mode)
		{
			GetCallSites();

			var a = mode;
			var b = ShortTypeHandling.castToString(a);

			this.mode = b;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(94)]
		public virtual string getMode()
		{
			GetCallSites();

			return mode;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			159, 118, 134, 127, 21, 110, 159, 8
		})]
		protected internal override Factory resolveFactory(object name, Map attributes, object value)
		{
			var a = GetCallSites();

			var b = (Factory)
			        ScriptBytecodeAdapter.castToType(
				        ScriptBytecodeAdapter.invokeMethodOnSuperN(
					        ClassLiteral<FactoryBuilderSupport>.Value,
					        this,
					        "resolveFactory",
					        new object[] {name, attributes, value}),
				        ClassLiteral<Factory>.Value);

			// Groovy truth treats a null factory as false, which triggers the fallback.
			if (!DefaultTypeTransformation.booleanUnbox(b))

				b =
					(Factory)
					ScriptBytecodeAdapter.castToType(
						a[28].callGetPropertySafe(a[29].callCurrent((GroovyObject) this)),
						ClassLiteral<Factory>.Value);

			return b;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual object InvokeCurrentMethod(string name, object args)
		{
			GetCallSites();

			return
				ScriptBytecodeAdapter.invokeMethodOnCurrentN(ClassLiteral<JmxBuilder>.Value, this,
				                                             ShortTypeHandling.castToString(
					                                             new GStringImpl(new object[] {name}, new string[] {"", ""})),
				                                             ScriptBytecodeAdapter.despreadList(new object[0], new object[] {args},
				                                                                                new int[] {0}));
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void SetDynamicProperty(string name, object value)
		{
			GetCallSites();

			var a = value;
			var b = a;

			ScriptBytecodeAdapter.setGroovyObjectProperty(b, ClassLiteral<JmxBuilder>.Value, this,
			                                              ShortTypeHandling.castToString(
				                                              new GStringImpl(new object[] {name}, new string[] {"", ""})));
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual object GetDynamicProperty(string name)
		{
			GetCallSites();

			return
				ScriptBytecodeAdapter.getGroovyObjectProperty(ClassLiteral<JmxBuilder>.Value, this,
				                                              ShortTypeHandling.castToString(
					                                              new GStringImpl(new object[] {name}, new string[] {"", ""})));
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected internal virtual MetaClass GetStaticMetaClass()
		{
			var a = this;

			if (a.GetType() != typeof(JmxBuilder))

				return ScriptBytecodeAdapter.initMetaClass(this);

			var b = uor ?? (uor = ClassInfo.getClassInfo(
			                    	Object.instancehelper_getClass(this)));

			return b.getMetaClass();
		}

		/// <summary>
		/// The base class's static setup runs first. After it, the call-site cache is reset and the
		/// two timestamp fields are set.
		/// </summary>
		static JmxBuilder()
		{
			FactoryBuilderSupport.aagr();
			ResetCallSiteCache();

			Long a = Long.valueOf(0L);

			__timeStamp__239_neverHappen1411651307824 = a.longValue();

			Long b = Long.valueOf(1411651307824L);

			__timeStamp = b.longValue();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void RegisterExplicitMethod(string str, Closure c)
		{
			// This and the hidden methods below forward directly to the matching
			// FactoryBuilderSupport or java.lang.Object member with the same arguments. They add
			// no logic of their own.
			base.registerExplicitMethod(str, c);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual Map PopContext()
		{
			return base.popContext();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual object GetName(string str)
		{
			return base.getName(str);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual object GetCurrent()
		{
			return base.getCurrent();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual object DispatchNodeCallAlias(object obj1, object obj2)
		{
			// Forwards to the base member spelled dispathNodeCall, which is a separate member from
			// the dispatchNodeCall used by DispatchNodeCall below.
			return base.dispathNodeCall(obj1, obj2);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual object DispatchNodeCall(object obj1, object obj2)
		{
			return base.dispatchNodeCall(obj1, obj2);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual string GetParentName()
		{
			return base.getParentName();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual Map GetExplicitMethods()
		{
			return base.getExplicitMethods();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual Closure AddPostInstantiateDelegate(Closure c)
		{
			return base.addPostInstantiateDelegate(c);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void PreInstantiate(object obj1, Map m, object obj2)
		{
			base.preInstantiate(obj1, m, obj2);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual Map GetContext()
		{
			return base.getContext();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual Factory GetParentFactory()
		{
			return base.getParentFactory();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual object WithBuilder(FactoryBuilderSupport fbs, Closure c)
		{
			return base.withBuilder(fbs, c);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual object GetParentNode()
		{
			return base.getParentNode();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void AutoRegisterNodes()
		{
			base.autoRegisterNodes();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual object Build(groovy.lang.Script s)
		{
			return base.build(s);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void PostInstantiate(object obj1, Map m, object obj2)
		{
			base.postInstantiate(obj1, m, obj2);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void SetMetaClass(MetaClass mc)
		{
			base.setMetaClass(mc);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual Closure[] ResolveExplicitProperty(string str)
		{
			return base.resolveExplicitProperty(str);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void RemovePostInstantiateDelegate(Closure c)
		{
			base.removePostInstantiateDelegate(c);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual Closure GetMethodMissingDelegate()
		{
			return base.getMethodMissingDelegate();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual Set GetRegistrationGroups()
		{
			return base.getRegistrationGroups();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual Class GetClass()
		{
			// Returns the Java Class of the runtime object, so a subclass instance reports the
			// subclass.
			return Object.instancehelper_getClass(this);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual Map GetFactories()
		{
			return base.getFactories();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual List GetPreInstantiateDelegates()
		{
			return base.getPreInstantiateDelegates();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual Closure GetNameMappingClosure()
		{
			return base.getNameMappingClosure();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual object Build(string str, GroovyClassLoader gcl)
		{
			return base.build(str, gcl);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual Closure AddAttributeDelegate(Closure c)
		{
			return base.addAttributeDelegate(c);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual int HashCode()
		{
			return base.hashCode();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void SetNameMappingClosure(Closure c)
		{
			base.setNameMappingClosure(c);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual Map GetLocalExplicitMethods()
		{
			return base.getLocalExplicitMethods();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual object InvokeMethod(string str)
		{
			return base.invokeMethod(str);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual Map GetLocalExplicitProperties()
		{
			return base.getLocalExplicitProperties();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void RemoveAttributeDelegate(Closure c)
		{
			base.removeAttributeDelegate(c);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual object PostNodeCompletion(object obj1, object obj2)
		{
			return base.postNodeCompletion(obj1, obj2);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual Map GetExplicitProperties()
		{
			return base.getExplicitProperties();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual FactoryBuilderSupport GetCurrentBuilder()
		{
			return base.getCurrentBuilder();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual Set GetRegistrationGroupItems(string str)
		{
			return base.getRegistrationGroupItems(str);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void RegisterExplicitProperty(string str1, string str2, Closure c1, Closure c2)
		{
			base.registerExplicitProperty(str1, str2, c1, c2);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual List GetPostInstantiateDelegates()
		{
			return base.getPostInstantiateDelegates();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void SetMethodMissingDelegate(Closure c)
		{
			base.setMethodMissingDelegate(c);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void SetPropertyMissingDelegate(Closure c)
		{
			base.setPropertyMissingDelegate(c);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual List GetDisposalClosures()
		{
			return base.getDisposalClosures();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual LinkedList GetContexts()
		{
			return base.getContexts();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void AddDisposalClosure(Closure c)
		{
			base.addDisposalClosure(c);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void HandleNodeAttributes(object obj, Map m)
		{
			base.handleNodeAttributes(obj, m);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual string GetCurrentName()
		{
			return base.getCurrentName();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void SetParent(object obj1, object obj2)
		{
			base.setParent(obj1, obj2);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual FactoryBuilderSupport GetChildBuilder()
		{
			return base.getChildBuilder();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual string ToStringValue()
		{
			return base.toString();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual Map GetParentContext()
		{
			return base.getParentContext();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void SetProperty(string str, object obj)
		{
			base.setProperty(str, obj);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual List GetAttributeDelegates()
		{
			return base.getAttributeDelegates();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual Map GetContinuationData()
		{
			return base.getContinuationData();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual Closure AddPostNodeCompletionDelegate(Closure c)
		{
			return base.addPostNodeCompletionDelegate(c);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual object Build(Class c)
		{
			return base.build(c);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void RegisterFactory(string str1, string str2, Factory f)
		{
			base.registerFactory(str1, str2, f);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void Wait()
		{
			// This is Java's Object.wait on this builder. As in Java, the caller must hold this
			// object's monitor, or IllegalMonitorStateException is thrown.
			Object.instancehelper_wait(this);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual Closure AddPreInstantiateDelegate(Closure c)
		{
			return base.addPreInstantiateDelegate(c);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual MetaClass GetMetaClass()
		{
			return base.getMetaClass();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void SetClosureDelegate(Closure c, object obj)
		{
			base.setClosureDelegate(c, obj);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void SetVariable(string str, object obj)
		{
			base.setVariable(str, obj);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual object GetContextAttribute(string str)
		{
			return base.getContextAttribute(str);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual Map GetVariables()
		{
			return base.getVariables();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void RestoreFromContinuationData(Map m)
		{
			base.restoreFromContinuationData(m);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual object CreateNode(object obj1, Map m, object obj2)
		{
			return base.createNode(obj1, m, obj2);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void NewContext()
		{
			base.newContext();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual FactoryBuilderSupport GetProxyBuilder()
		{
			return base.getProxyBuilder();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void SetNodeAttributes(object obj, Map m)
		{
			base.setNodeAttributes(obj, m);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual object InvokeMethod(string str, object obj)
		{
			return base.invokeMethod(str, obj);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual object WithBuilder(FactoryBuilderSupport fbs, string str, Closure c)
		{
			return base.withBuilder(fbs, str, c);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual object GetProperty(string str)
		{
			return base.getProperty(str);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void Notify()
		{
			// This is Java's notify. It wakes one thread waiting on this builder's monitor, and
			// the caller must hold that monitor.
			Object.instancehelper_notify(this);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void NodeCompleted(object obj1, object obj2)
		{
			base.nodeCompleted(obj1, obj2);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void NotifyAll()
		{
			// This is Java's notifyAll. It wakes every thread waiting on this builder's monitor,
			// under the same monitor rule as notify.
			Object.instancehelper_notifyAll(this);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual object WithBuilder(Map m, FactoryBuilderSupport fbs, string str,
		                                  Closure c)
		{
			return base.withBuilder(m, fbs, str, c);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void RegisterBeanFactory(string str, Class c)
		{
			base.registerBeanFactory(str, c);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual List GetPostNodeCompletionDelegates()
		{
			return base.getPostNodeCompletionDelegates();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void RegisterExplicitProperty(string str, Closure c1, Closure c2)
		{
			base.registerExplicitProperty(str, c1, c2);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void RegisterFactory(string str, Factory f)
		{
			base.registerFactory(str, f);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual bool CheckExplicitMethod(string str, object obj, Reference r)
		{
			return base.checkExplicitMethod(str, obj, r);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual object Clone()
		{
			return base.clone();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual Closure GetPropertyMissingDelegate()
		{
			return base.getPropertyMissingDelegate();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void Wait(long l, int i)
		{
			// This is Java's timed wait with millisecond and nanosecond parts. The caller must
			// hold the monitor.
			Object.instancehelper_wait(this, l, i);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual object GetVariable(string str)
		{
			return base.getVariable(str);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void Dispose()
		{
			base.dispose();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void RemovePreInstantiateDelegate(Closure c)
		{
			base.removePreInstantiateDelegate(c);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void Finalize()
		{
			base.finalize();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual Factory ResolveFactory(object obj1, Map m, object obj2)
		{
			// Calls the base resolveFactory directly. This bypasses the override above, so the
			// parent's childFactory fallback is not applied here.
			return base.resolveFactory(obj1, m, obj2);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual Factory GetCurrentFactory()
		{
			return base.getCurrentFactory();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual Map GetLocalFactories()
		{
			return base.getLocalFactories();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void RemovePostNodeCompletionDelegate(Closure c)
		{
			base.removePostNodeCompletionDelegate(c);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual Closure ResolveExplicitMethod(string str, object obj)
		{
			return base.resolveExplicitMethod(str, obj);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void Wait(long l)
		{
			// This is Java's timed wait in milliseconds. It has the same monitor requirement as
			// the other wait overloads.
			Object.instancehelper_wait(this, l);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void RegisterBeanFactory(string str1, string str2, Class c)
		{
			base.registerBeanFactory(str1, str2, c);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void SetProxyBuilder(FactoryBuilderSupport fbs)
		{
			base.setProxyBuilder(fbs);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual bool HasVariable(string str)
		{
			return base.hasVariable(str);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void RegisterExplicitMethod(string str1, string str2, Closure c)
		{
			base.registerExplicitMethod(str1, str2, c);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void Reset()
		{
			base.reset();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual bool Equals(object obj)
		{
			return base.equals(obj);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Modifiers(Modifiers.Static | Modifiers.Synthetic)]
		internal static Class LoadClassOrFail(string a)
		{
			try
			{
				return Class.forName(a, GetCallerId());
			}
			catch (ClassNotFoundException e)
			{
				throw new NoClassDefFoundError(Throwable.instancehelper_getMessage(e));
			}
		}

		[SpecialName]
		private static CallerID GetCallerId()
		{
			// Created lazily without locking. Concurrent first calls may each create an instance,
			// and the last one assigned is kept.
			return (callerId = (callerId ?? new JmxBuilderCallerId()));
		}

		/// <summary>
		/// Adds no members. An instance of it is what GetCallerId returns and what Class.forName
		/// receives in LoadClassOrFail.
		/// </summary>
		private sealed class JmxBuilderCallerId : CallerID
		{
			internal JmxBuilderCallerId()
			{
			}
		}
	}
}
