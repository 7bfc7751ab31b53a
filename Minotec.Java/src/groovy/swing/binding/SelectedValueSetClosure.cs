/*
 * Builds a Groovy closure that takes one value and calls setSelectedValue on its delegate with
 * that value and true, with both steps resolved at run time through two call sites.
 * FillCallSiteNames names the sites, CreateCallSiteArray builds them, and GetCallSites caches the
 * array behind a static SoftReference, rebuilding it when it is missing or cleared. The static
 * constructor empties the cache, and each constructor call refills it.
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
	internal sealed partial class SelectedValueSetClosure : groovy.lang.Closure, GeneratedClosure
	{
		[NonSerialized]
		public static bool CacheEnabled;

		private static SoftReference callSiteCache;

		[SpecialName]
		private static CallerID callerId;

		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		public static void Initialize()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private static CallSite[] GetCallSites()
		{
			CallSiteArray callSites;
			// Covers both a never-set field and a reference the garbage collector has cleared. In
			// either case a new array replaces it.
			if ((object)callSiteCache == null || (object)(callSites = (CallSiteArray)(object)callSiteCache.get()) == null)
			{
				callSites = CreateCallSiteArray();
				callSiteCache = new SoftReference((object)callSites);
			}
			return callSites.afeh;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void ResetCallSites()
		{
			// Clearing the field after the fetch means the next caller rebuilds the call sites.
			GetCallSites();
			callSiteCache = null;
		}

		private static void FillCallSiteNames(string[] names)
		{
			// Index 0 is the method invoked and index 1 is the delegate read; doCall depends on
			// this order.
			names[0] = "setSelectedValue";
			names[1] = "delegate";
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private static CallSiteArray CreateCallSiteArray()
		{
			// Two slots, one for each name filled in below.
			string[] names = new string[2];
			FillCallSiteNames(names);
			CallSiteArray.afel();
			return new CallSiteArray(ClassLiteral<SelectedValueSetClosure>.Value, names);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public SelectedValueSetClosure(object owner, object thisObject)
		:
		base(owner, thisObject)
		{
			GetCallSites();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(52)]
		public object doCall(object value)
		{
			CallSite[] callSites = GetCallSites();
			// For example, doCall("x") reads the delegate through site 1, then invokes
			// setSelectedValue("x", true) on it through site 0 and returns whatever that call
			// returns.
			return callSites[0].call(callSites[1].callGroovyObjectGetProperty(this), value, (object)java.lang.Boolean.valueOf(true));
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		protected internal MetaClass GetStaticMetaClass()
		{
			SelectedValueSetClosure c = this;
			// A runtime type other than this exact class is handed to
			// ScriptBytecodeAdapter.initMetaClass. Otherwise ClassInfo is fetched once and cached
			// in whr.
			if ((Type)c.GetType() != typeof(SelectedValueSetClosure))
			{
				return ScriptBytecodeAdapter.initMetaClass((object)this);
			}
			ClassInfo a = whr;
			if ((object)a == null)
			{
				whr = a = ClassInfo.getClassInfo(java.lang.Object.instancehelper_getClass((object)this));
			}
			return a.getMetaClass();
		}

		static SelectedValueSetClosure()
		{
			groovy.lang.Closure.vid();
			ResetCallSites();
		}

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
				// Rethrows as NoClassDefFoundError carrying the mapped exception's message.
				ClassNotFoundException mapped = ByteCodeHelper.MapException<ClassNotFoundException>(e, ByteCodeHelper.MapFlags.NoRemapping);
				string message = Throwable.instancehelper_getMessage(mapped);
				Throwable.__n350b49d78442d68bfb57f494();
				throw new NoClassDefFoundError(message);
			}
		}

		[SpecialName]
		private static CallerID GetCallerId()
		{
			// The caller ID is created on first use, and the same instance is returned afterwards.
			if ((object)callerId == null)
			{
				callerId = new CallerIdImpl();
			}
			return callerId;
		}

		[HideFromJava]
		protected SelectedValueSetClosure(SerializationInfo info, StreamingContext context)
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
