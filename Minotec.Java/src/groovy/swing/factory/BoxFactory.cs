/*
 * Builds javax.swing.Box components for a Groovy builder. newInstance returns the supplied value
 * unchanged when checkValueIsType accepts it as a Box. Otherwise it reads and removes an optional
 * numeric axis attribute and constructs a new Box along that axis, defaulting to BoxLayout.X_AXIS.
 * Every dynamic call goes through a call-site array that GetCallSites builds on demand from the
 * six names in FillCallSiteNames and caches behind a SoftReference, so the static constructor and
 * ClearCallSites can drop it and force a rebuild. The instance constructor resolves the metaclass
 * once and stores it, while most remaining public members forward to base-class or
 * java.lang.Object methods.
 */
#pragma warning disable 109
namespace groovy.swing.factory
{
	[global::IKVM.Attributes.SourceFileAttribute("BoxFactory.groovy")]
	public class BoxFactory : global::groovy.swing.factory.ComponentFactory
	{
		[global::System.NonSerialized] public static bool ReservedFlag;
		/// <summary>
		/// Set once by the constructor from GetStaticMetaClass, so each instance keeps the
		/// metaclass resolved at construction time.
		/// </summary>
		[global::System.NonSerialized] private groovy.lang.MetaClass metaClass;
		public static long __timeStamp;
		public static long __timeStamp__239_neverHappen1411651302951;
		/// <summary>
		/// Holds the cached call-site array softly: the garbage collector may clear it under memory
		/// pressure, and GetCallSites then rebuilds it, so no caller may assume the array object
		/// stays the same between calls.
		/// </summary>
		private static global::java.lang.@ref.SoftReference callSiteArrayRef;
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)][global::System.Runtime.CompilerServices.SpecialNameAttribute]
		public static void InitCallSitesHook()
		{
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private static global::org.ralnodor.groovy.runtime.callsite.CallSite[] GetCallSites()
		{
			org.ralnodor.groovy.runtime.callsite.CallSiteArray a;
			// Rebuilds in two cases: the reference was never set or was nulled by ClearCallSites,
			// or it exists but its referent has been cleared by the collector.
			if ((((object) (global::java.lang.@ref.SoftReference) callSiteArrayRef) == ((object) (global::java.lang.@ref.SoftReference) null)) || (((object) (a = (org.ralnodor.groovy.runtime.callsite.CallSiteArray) ((global::java.lang.@ref.SoftReference) callSiteArrayRef).@get())) == ((object) (global::org.ralnodor.groovy.runtime.callsite.CallSiteArray) null))) {
				a = CreateCallSiteArray();
				// A fresh SoftReference replaces the old one, so a rebuilt array becomes the
				// cached one for later calls.
				callSiteArrayRef = new global::java.lang.@ref.SoftReference((object)a);
			}
			
			// The returned array is indexed in the order FillCallSiteNames assigns, which is what
			// lets newInstance address calls as a[0] through a[5].
			return (org.ralnodor.groovy.runtime.callsite.CallSite[]) a.afeh;
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)][global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected internal override groovy.lang.MetaClass GetStaticMetaClass()
		{
			global::groovy.swing.factory.BoxFactory a = (groovy.swing.factory.BoxFactory) this;
			// When the runtime type is a subclass, the ClassInfo cache below would be keyed to the
			// wrong class, so the metaclass is initialised for the actual object through
			// ScriptBytecodeAdapter instead.
			if ((object) a.GetType() != (object) typeof(global::groovy.swing.factory.BoxFactory)) {
				return (groovy.lang.MetaClass) org.ralnodor.groovy.runtime.ScriptBytecodeAdapter.initMetaClass((object)((groovy.swing.factory.BoxFactory) this));
			}
			
			else {
				org.ralnodor.groovy.reflection.ClassInfo t = (org.ralnodor.groovy.reflection.ClassInfo) global::groovy.swing.factory.BoxFactory.wsf;
				// The ClassInfo is looked up only on first use and kept in the static wsf, so
				// later calls for an exact BoxFactory skip the lookup.
				if ((object) t == (object) (org.ralnodor.groovy.reflection.ClassInfo) null) {
					global::java.lang.Class v = (global::java.lang.Class) global::java.lang.Object.instancehelper_getClass((object) this);
					global::groovy.swing.factory.BoxFactory.wsf = t = global::org.ralnodor.groovy.reflection.ClassInfo.getClassInfo(v);
				}
				
				groovy.lang.MetaClass y = (groovy.lang.MetaClass) t.getMetaClass();
				return y;
			}
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)][global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static void ClearCallSites()
		{
			// Ensures an array exists, then drops the reference, so the next GetCallSites call
			// constructs a fresh array whatever was cached before.
			BoxFactory.GetCallSites();
			global::groovy.swing.factory.BoxFactory.callSiteArrayRef = (global::java.lang.@ref.SoftReference) null;
		}
		
		private static void FillCallSiteNames(string[] a)
		{
			// Positions are significant: newInstance calls a[0] for the type check, a[1] for
			// X_AXIS, a[2] and a[3] for the axis lookup and removal, a[4] for intValue and a[5]
			// for the Box constructor, so reordering or inserting a name changes which call each
			// index performs.
			a[(int) 0] = "checkValueIsType";
			a[(int) 1] = "X_AXIS";
			a[(int) 2] = "containsKey";
			a[(int) 3] = "remove";
			a[(int) 4] = "intValue";
			a[(int) 5] = "<$constructor$>";
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private static global::org.ralnodor.groovy.runtime.callsite.CallSiteArray CreateCallSiteArray()
		{
			// The length must equal the number of names FillCallSiteNames writes (six); a shorter
			// array would fail on the highest index.
			string[] a = (string[]) new string[6];
			FillCallSiteNames(a);
			org.ralnodor.groovy.runtime.callsite.CallSiteArray.afel();
			return (global::org.ralnodor.groovy.runtime.callsite.CallSiteArray) new org.ralnodor.groovy.runtime.callsite.CallSiteArray((global::java.lang.Class) global::ikvm.@internal.ClassLiteral<groovy.swing.factory.BoxFactory>.Value, (string[]) a);
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)][global::IKVM.Attributes.LineNumberTableAttribute((ushort) 26)]
		public BoxFactory() : base((global::java.lang.Class) null)
		{
			// Call sites are prepared before the metaclass is resolved, so the cache exists for
			// any dynamic call made during construction.
			BoxFactory.GetCallSites();
			groovy.swing.factory.BoxFactory a;
			global::groovy.lang.MetaClass t;
			global::groovy.swing.factory.BoxFactory v = a = (groovy.swing.factory.BoxFactory) this;
			global::groovy.lang.MetaClass y = a.GetStaticMetaClass();
			t = y;
			a.metaClass = (groovy.lang.MetaClass) y;
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)][global::IKVM.Attributes.ThrowsAttribute(new string[]{"java.lang.InstantiationException", "java.lang.IllegalAccessException"})][global::IKVM.Attributes.LineNumberTableAttribute(new byte[]{159, 135, 134, 123, 130, 117, 118, 114, 104, 191, 3})]
		public override object newInstance(groovy.util.FactoryBuilderSupport builder, object name, object value, global::java.util.Map attributes)
		{
			org.ralnodor.groovy.runtime.callsite.CallSite[] a = global::groovy.swing.factory.BoxFactory.GetCallSites();
			// If value already passes checkValueIsType as a Box for the given node name, that
			// object is returned as is and the attributes map is left untouched, including any
			// axis entry.
			if (org.ralnodor.groovy.runtime.typehandling.DefaultTypeTransformation.booleanUnbox((object) a[(int) 0].call((object) (global::java.lang.Class) global::ikvm.@internal.ClassLiteral<groovy.util.FactoryBuilderSupport>.Value, (object) value, (object) name, (object) (global::java.lang.Class) global::ikvm.@internal.ClassLiteral<javax.swing.Box>.Value))) {
				return (object) value;
			}
			
			// Default axis, read dynamically from BoxLayout.X_AXIS and unboxed to int; it stays in
			// force unless a numeric axis attribute replaces it.
			int t = org.ralnodor.groovy.runtime.typehandling.DefaultTypeTransformation.intUnbox((object) a[(int) 1].callGetProperty((object) (global::java.lang.Class) global::ikvm.@internal.ClassLiteral<javax.swing.BoxLayout>.Value));
			// The key is tested with containsKey before remove, so a map without axis is never
			// modified.
			if (org.ralnodor.groovy.runtime.typehandling.DefaultTypeTransformation.booleanUnbox((object) a[(int) 2].call((object) attributes, (object) "axis"))) {
				// Removing the entry consumes it here, so the returned map no longer holds axis
				// for any later processing of the same attributes.
				object v = (object) a[(int) 3].call((object) attributes, (object) "axis");
				// Only numbers change the axis. For example, axis: 1 gives t = 1 through intValue,
				// whereas axis: "vertical" is still removed but leaves t at the X_AXIS default.
				if (((object) v) is java.lang.Number) {
					global::java.lang.Number y = (global::java.lang.Number) org.ralnodor.groovy.runtime.ScriptBytecodeAdapter.castToType((object) v, (global::java.lang.Class) global::ikvm.@internal.ClassLiteral<java.lang.Number>.Value);
					object o = (object) a[(int) 4].call((object) y);
					t = org.ralnodor.groovy.runtime.typehandling.DefaultTypeTransformation.intUnbox(o);
				}
			}
			
			// The constructor call passes the axis boxed as an Integer; t is either the X_AXIS
			// default or the intValue of the supplied number.
			return (object) a[(int) 5].callConstructor((object) (global::java.lang.Class) global::ikvm.@internal.ClassLiteral<javax.swing.Box>.Value, (object) global::java.lang.Integer.valueOf(t));
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)][global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public virtual object InvokeMethod(string name, object args)
		{
			BoxFactory.GetCallSites();
			global::java.lang.Class t = (global::java.lang.Class) global::ikvm.@internal.ClassLiteral<groovy.swing.factory.BoxFactory>.Value;
			groovy.swing.factory.BoxFactory y;
			global::groovy.swing.factory.BoxFactory a = y = (groovy.swing.factory.BoxFactory) this;
			org.ralnodor.groovy.runtime.GStringImpl.afar();
			// The name is turned into a string through a GString with empty text on both sides.
			// The single args object is handed to despreadList as a spread value at position 0, so
			// its contents form the argument list passed to invokeMethodOnCurrentN.
			return (object) org.ralnodor.groovy.runtime.ScriptBytecodeAdapter.invokeMethodOnCurrentN((global::java.lang.Class) t, (object) y, (string) (object) org.ralnodor.groovy.runtime.typehandling.ShortTypeHandling.castToString((object) new org.ralnodor.groovy.runtime.GStringImpl(new object[]{name}, new string[]{"", ""})), (object[]) org.ralnodor.groovy.runtime.ScriptBytecodeAdapter.despreadList((object[]) new object[0], (object[]) new object[]{args}, (int[]) new int[]{0}));
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)][global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void SetDynamicProperty(string name, object value)
		{
			BoxFactory.GetCallSites();
			object v = value;
			object t = v;
			global::java.lang.Class y = (global::java.lang.Class) global::ikvm.@internal.ClassLiteral<groovy.swing.factory.BoxFactory>.Value;
			groovy.swing.factory.BoxFactory o;
			global::groovy.swing.factory.BoxFactory a = o = (groovy.swing.factory.BoxFactory) this;
			org.ralnodor.groovy.runtime.GStringImpl.afar();
			// The property name goes through the same GString-to-string conversion as in
			// InvokeMethod before setGroovyObjectProperty assigns value on this object as a
			// GroovyObject.
			org.ralnodor.groovy.runtime.ScriptBytecodeAdapter.setGroovyObjectProperty((object) t, (global::java.lang.Class) y, (global::groovy.lang.GroovyObject) o, (string) (object) org.ralnodor.groovy.runtime.typehandling.ShortTypeHandling.castToString((object) new org.ralnodor.groovy.runtime.GStringImpl(new object[]{name}, new string[]{"", ""})));
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)][global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public virtual object GetDynamicProperty(string name)
		{
			BoxFactory.GetCallSites();
			global::java.lang.Class t = (global::java.lang.Class) global::ikvm.@internal.ClassLiteral<groovy.swing.factory.BoxFactory>.Value;
			groovy.swing.factory.BoxFactory y;
			global::groovy.swing.factory.BoxFactory a = y = (groovy.swing.factory.BoxFactory) this;
			org.ralnodor.groovy.runtime.GStringImpl.afar();
			// Reads the named property through getGroovyObjectProperty on this object, with the
			// name converted to a string in the same way as in the setter.
			return (object) org.ralnodor.groovy.runtime.ScriptBytecodeAdapter.getGroovyObjectProperty((global::java.lang.Class) t, (global::groovy.lang.GroovyObject) y, (string) (object) org.ralnodor.groovy.runtime.typehandling.ShortTypeHandling.castToString((object) new org.ralnodor.groovy.runtime.GStringImpl(new object[]{name}, new string[]{"", ""})));
		}
		
		static BoxFactory()
		{
			// ClearCallSites runs after the base-class call, so no call-site array survives into
			// first use; the first instance or call builds one.
			global::groovy.swing.factory.ComponentFactory.wxo();
			BoxFactory.ClearCallSites();
			global::java.lang.Long t = (global::java.lang.Long) global::java.lang.Long.valueOf(0L);
			// The long-named timestamp field is set to zero, while __timeStamp below receives the
			// fixed constant; both go through Long boxing and unboxing.
			groovy.swing.factory.BoxFactory.__timeStamp__239_neverHappen1411651302951 = t.longValue();
			global::java.lang.Long y;
			global::java.lang.Long a = y = (global::java.lang.Long) global::java.lang.Long.valueOf((long) 1411651302951L);
			groovy.swing.factory.BoxFactory.__timeStamp = a.longValue();
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)][global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public virtual object ResolveBaseName(string str)
		{
			// ResolveBaseName and the similar members below expose base-class members under public
			// names; each returns or performs exactly what the base member does, with no
			// BoxFactory logic added.
			return (object) base.__n1029f1c835680b7f38598332(str);
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)][global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public override string BaseToString()
		{
			return (string) base.toString();
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)][global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public override bool IsLeaf()
		{
			return (bool) base.isLeaf();
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)][global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public override void SetProperty(string str, object obj)
		{
			base.setProperty(str, obj);
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)][global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void SetChild(groovy.util.FactoryBuilderSupport fbs, object obj1, object obj2)
		{
			base.setChild(fbs, obj1, obj2);
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)][global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void AssignAttribute(string str, object obj)
		{
			base.__ne0a7d7ffc94f48dd4ed4d75d(str, obj);
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)][global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public override void SetParent(groovy.util.FactoryBuilderSupport fbs, object obj1, object obj2)
		{
			base.setParent(fbs, obj1, obj2);
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)][global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public override void Wait()
		{
			// Wait and NotifyAll forward to the java.lang.Object monitor helpers on this instance,
			// so the usual rule that the caller must hold the object's monitor still applies.
			global::java.lang.Object.instancehelper_wait((object) this);
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)][global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public override bool OnNodeChildren(groovy.util.FactoryBuilderSupport fbs, object obj, groovy.lang.Closure c)
		{
			return (bool) base.onNodeChildren(fbs, obj, c);
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)][global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public override bool OnHandleNodeAttributes(groovy.util.FactoryBuilderSupport fbs, object obj, global::java.util.Map m)
		{
			return (bool) base.onHandleNodeAttributes(fbs, obj, m);
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)][global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::java.lang.Class GetBeanClass()
		{
			// Unlike its neighbours, this calls getBeanClass on this instance rather than on base,
			// so any override of getBeanClass is the one reached.
			return (global::java.lang.Class) this.getBeanClass();
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)][global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public override object GetPropertyValue(string str)
		{
			return (object) base.getProperty(str);
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)][global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public override void NotifyAll()
		{
			global::java.lang.Object.instancehelper_notifyAll((object) this);
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)][global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void ApplyNamedProperty(string str, object obj)
		{
			base.SetNamedProperty(str, obj);
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)][global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public override object NewInstance(groovy.util.FactoryBuilderSupport fbs, object obj1, object obj2, global::java.util.Map m)
		{
			// Forwards to the base newInstance, not to the Box-building override above, so calling
			// NewInstance skips the type check and the axis handling.
			return (object) base.newInstance(fbs, obj1, obj2, m);
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)][global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public virtual object GetAttributeOrDefault(string str, object obj)
		{
			return (object) base.GetAttribute(str, obj);
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)][global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public override object GetNamedValue(string str)
		{
			return (object) base.__n0ad91f152b7597d1f1002d0c(str);
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)][global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public virtual object InvokeNamed(string str, object obj)
		{
			return (object) base.__n5d83dd2487aef4ad256114f7(str, obj);
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)][global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public virtual object FetchNamedValue(string str)
		{
			// FetchNamedValue calls the base GetNamedValue, whereas the GetNamedValue override
			// below calls a different base member, so the two may return different results.
			return (object) base.GetNamedValue(str);
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)][global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public override void SetNamedProperty(string str, object obj)
		{
			base.__ne3079bb4cdd491dc4611ad51(str, obj);
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)][global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public virtual groovy.lang.MetaClass GetBaseStaticMetaClass()
		{
			return (groovy.lang.MetaClass) base.GetStaticMetaClass();
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)][global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public override object GetAttribute(string str, object obj)
		{
			return (object) base.__nfbd36342c0f1abb59a05051c(str, obj);
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)][global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Synthetic)]
		internal static global::java.lang.Class LoadClass(string a)
		{
			global::java.lang.Class result;
			try
			{
				// Resolves the class by name with this class's caller ID, which GetCallerId
				// creates on first use.
				result = (global::java.lang.Class) global::java.lang.Class.forName(a, global::groovy.swing.factory.BoxFactory.GetCallerId());
			}
			
			catch (global::java.lang.ClassNotFoundException exception)
			{
				// A ClassNotFoundException is not passed on; its message is carried into a
				// NoClassDefFoundError instead, so callers only see the error type.
				global::java.lang.ClassNotFoundException _x = global::IKVM.Runtime.ByteCodeHelper.MapException<global::java.lang.ClassNotFoundException>((global::System.Exception) exception, global::IKVM.Runtime.ByteCodeHelper.MapFlags.NoRemapping);
				string message = global::java.lang.Throwable.instancehelper_getMessage((global::System.Exception) _x);
				global::java.lang.Throwable.__n350b49d78442d68bfb57f494();
				throw new global::java.lang.NoClassDefFoundError(message);
			}
			
			return result;
		}
		
		[global::System.Runtime.CompilerServices.SpecialNameAttribute]
		private static global::ikvm.@internal.CallerID GetCallerId()
		{
			// Created on first use and then reused, so every LoadClass call after the first passes
			// the same CallerID instance.
			if (BoxFactory.callerId == null)
			{
				BoxFactory.callerId = (global::ikvm.@internal.CallerID) new global::groovy.swing.factory.BoxFactory.CallerIdMarker();
			}
			
			return BoxFactory.callerId;
		}
		
		[global::System.Runtime.CompilerServices.SpecialNameAttribute]
		private static global::ikvm.@internal.CallerID callerId;
		
		/// <summary>
		/// A nested CallerID subclass with an empty constructor; GetCallerId uses an instance of it
		/// as the caller ID that LoadClass passes to Class.forName.
		/// </summary>
		private sealed class CallerIdMarker : global::ikvm.@internal.CallerID
		{
			
			internal CallerIdMarker()
			{
			}
		}
	}
}
#pragma warning restore 109
