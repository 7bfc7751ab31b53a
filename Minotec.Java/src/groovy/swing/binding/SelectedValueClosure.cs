/*
 * Builds a Groovy closure whose call returns the selectedValue property of its delegate, with both
 * reads resolved at run time through two call sites. FillCallSiteNames names the sites,
 * CreateCallSiteArray builds them, and GetCallSites keeps the result behind a static
 * SoftReference, rebuilding it whenever it is missing or cleared. The static constructor leaves
 * that cache empty, and each new instance fills it again.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using groovy.lang;
using IKVM.Attributes;
using IKVM.Runtime;
using ikvm.@internal;
using java.lang;
using java.lang.@ref;
using org.ralnodor.groovy.reflection;
using org.ralnodor.groovy.runtime;
using org.ralnodor.groovy.runtime.callsite;
using CallSite = org.ralnodor.groovy.runtime.callsite.CallSite;

namespace groovy.swing.binding
{
	[Implements(new string[] { "org.ralnodor.groovy.runtime.GeneratedClosure" })]
	[EnclosingMethod("groovy.swing.binding.JListMetaMethods", "enhanceMetaClass", "(Ljavax.swing.JList;)V")]
	[Modifiers(Modifiers.Synchronized)]
	[SourceFile("JListMetaMethods.groovy")]
	[Serializable]
	[InnerClass(null, 0)]
	internal sealed partial class SelectedValueClosure : groovy.lang.Closure, GeneratedClosure
	{
		[NonSerialized]
		public static bool CacheEnabled;

		private static SoftReference callSiteCache;

		[SpecialName]
		private static CallerID callerId;

		[SpecialName]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void Initialize()
		{
		}

		// The SoftReference lets the garbage collector drop the array under memory pressure. A
		// null field and a cleared reference both lead to a fresh CallSiteArray wrapped in a new
		// SoftReference.
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static CallSite[] GetCallSites()
		{
			CallSiteArray callSites;
			if ((object)callSiteCache == null || (object)(callSites = (CallSiteArray)(object)callSiteCache.get()) == null)
			{
				callSites = CreateCallSiteArray();
				callSiteCache = new SoftReference((object)callSites);
			}
			return callSites.afeh;
		}

		// Drops the reference right after touching it, so the next GetCallSites call builds a new
		// array.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void ResetCallSites()
		{
			GetCallSites();
			callSiteCache = null;
		}

		// Order matters: doCall uses index 1 to read the delegate and index 0 for the property
		// read on that delegate.
		private static void FillCallSiteNames(string[] names)
		{
			names[0] = "selectedValue";
			names[1] = "delegate";
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private static CallSiteArray CreateCallSiteArray()
		{
			string[] names = new string[2];
			FillCallSiteNames(names);
			CallSiteArray.afel();
			return new CallSiteArray(ClassLiteral<SelectedValueClosure>.Value, names);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public SelectedValueClosure(object owner, object thisObject)
		:
		base(owner, thisObject)
		{
			GetCallSites();
		}

		[LineNumberTable(40)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public object doCall()
		{
			CallSite[] callSites = GetCallSites();
			// For example, when the delegate's selectedValue is "b", site 1 returns the delegate,
			// site 0 reads "b" from it, and the closure returns "b".
			return callSites[0].callGetProperty(callSites[1].callGroovyObjectGetProperty(this));
		}

		// An exact instance looks up ClassInfo once and keeps it in wgk. Any other runtime type
		// goes to ScriptBytecodeAdapter.initMetaClass instead.
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected internal MetaClass GetStaticMetaClass()
		{
			SelectedValueClosure c = this;
			if ((Type)c.GetType() != typeof(SelectedValueClosure))
			{
				return ScriptBytecodeAdapter.initMetaClass((object)this);
			}
			ClassInfo a = wgk;
			if ((object)a == null)
			{
				wgk = a = ClassInfo.getClassInfo(java.lang.Object.instancehelper_getClass((object)this));
			}
			return a.getMetaClass();
		}

		static SelectedValueClosure()
		{
			groovy.lang.Closure.vid();
			ResetCallSites();
		}

		// A ClassNotFoundException is mapped and rethrown as NoClassDefFoundError with the same
		// message, so callers get an error rather than a checked exception.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Modifiers(Modifiers.Static | Modifiers.Synthetic)]
		internal static Class ForName(string className)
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
			if ((object)callerId == null)
			{
				callerId = new CallerIdImpl();
			}
			return callerId;
		}

		[HideFromJava]
		protected SelectedValueClosure(SerializationInfo info, StreamingContext context)
		:
		base(info, context)
		{
		}

		private sealed class CallerIdImpl : CallerID
		{
			internal CallerIdImpl()
			{
			}
		}
	}
}
