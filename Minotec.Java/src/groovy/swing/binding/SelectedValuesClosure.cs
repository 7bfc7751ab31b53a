/*
 * Builds a Groovy closure whose call returns the selectedValues property of its delegate, with the
 * delegate read and the property read both going through call sites resolved at run time. The site
 * names come from FillCallSiteNames, CreateCallSiteArray builds the array, and GetCallSites holds
 * it through a static SoftReference that is refilled on demand. The static constructor leaves the
 * cache empty, and constructors fill it again.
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
	internal sealed partial class SelectedValuesClosure : groovy.lang.Closure, GeneratedClosure
	{
		[NonSerialized]
		public static bool CacheEnabled;

		// The array may be reclaimed at any time, so readers go through GetCallSites, which
		// rebuilds it, rather than reading this field directly.
		private static SoftReference callSiteCache;

		[SpecialName]
		private static CallerID callerId;

		[SpecialName]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void Initialize()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private static CallSite[] GetCallSites()
		{
			CallSiteArray callSites;
			// A null field or a cleared reference triggers a rebuild and a new SoftReference.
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
			// Fetches and then discards the reference, leaving the next GetCallSites call to
			// create a new array.
			GetCallSites();
			callSiteCache = null;
		}

		private static void FillCallSiteNames(string[] names)
		{
			// doCall reads index 1 first to get the delegate, then index 0 on the result, so these
			// positions are fixed.
			names[0] = "selectedValues";
			names[1] = "delegate";
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private static CallSiteArray CreateCallSiteArray()
		{
			string[] names = new string[2];
			FillCallSiteNames(names);
			CallSiteArray.afel();
			return new CallSiteArray(ClassLiteral<SelectedValuesClosure>.Value, names);
		}

		// Fills the shared call-site cache ahead of the first doCall.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public SelectedValuesClosure(object owner, object thisObject)
		:
		base(owner, thisObject)
		{
			GetCallSites();
		}

		[LineNumberTable(44)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public object doCall()
		{
			CallSite[] callSites = GetCallSites();
			// For example, a delegate whose selectedValues yields ["a", "c"] makes the closure
			// return ["a", "c"].
			return callSites[0].callGetProperty(callSites[1].callGroovyObjectGetProperty(this));
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		protected internal MetaClass GetStaticMetaClass()
		{
			SelectedValuesClosure c = this;
			if ((Type)c.GetType() != typeof(SelectedValuesClosure))
			{
				return ScriptBytecodeAdapter.initMetaClass((object)this);
			}
			// ClassInfo is looked up on the first call for this exact type and reused from wgv
			// afterwards.
			ClassInfo a = wgv;
			if ((object)a == null)
			{
				wgv = a = ClassInfo.getClassInfo(java.lang.Object.instancehelper_getClass((object)this));
			}
			return a.getMetaClass();
		}

		static SelectedValuesClosure()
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
				// Resolves the class through the lazily created caller ID. A missing class
				// surfaces as NoClassDefFoundError carrying the original message.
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

		// Deserialization constructor that passes the serialization data straight to the base
		// Closure.
		[HideFromJava]
		protected SelectedValuesClosure(SerializationInfo info, StreamingContext context)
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
