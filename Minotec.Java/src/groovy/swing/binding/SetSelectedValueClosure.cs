/*
 * Builds a Groovy closure that takes a value and calls setSelectedValue on its delegate with that
 * value and true, with both the delegate read and the method call going through run-time call
 * sites. FillCallSiteNames supplies the two names, CreateCallSiteArray turns them into sites, and
 * GetCallSites caches them behind a static SoftReference that is rebuilt when it is empty or
 * cleared. The static constructor starts with no cache, and each instance fills it.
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
	internal sealed partial class SetSelectedValueClosure : groovy.lang.Closure, GeneratedClosure
	{
		[NonSerialized]
		public static bool CacheEnabled;

		// The field is filled lazily and can be emptied both by ResetCallSites and by the garbage
		// collector clearing the soft reference.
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
			// Rebuilds when the field is null or its referent is gone, then stores a new
			// SoftReference around the new array.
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
			GetCallSites();
			// Nulling the field after the fetch forces the next GetCallSites call to build the
			// sites again.
			callSiteCache = null;
		}

		private static void FillCallSiteNames(string[] names)
		{
			// doCall takes the delegate from index 1 and invokes the method named at index 0 on
			// it, so these indices must stay paired with that code.
			names[0] = "setSelectedValue";
			names[1] = "delegate";
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private static CallSiteArray CreateCallSiteArray()
		{
			string[] names = new string[2];
			FillCallSiteNames(names);
			CallSiteArray.afel();
			return new CallSiteArray(ClassLiteral<SetSelectedValueClosure>.Value, names);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public SetSelectedValueClosure(object owner, object thisObject)
		:
		base(owner, thisObject)
		{
			// Makes sure the call-site cache is filled before any doCall runs.
			GetCallSites();
		}

		[LineNumberTable(48)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public object doCall(object value)
		{
			CallSite[] callSites = GetCallSites();
			// For example, doCall(5) fetches the delegate through site 1 and calls
			// setSelectedValue(5, true) on it through site 0, returning that call's result.
			return callSites[0].call(callSites[1].callGroovyObjectGetProperty(this), value, (object)java.lang.Boolean.valueOf(true));
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		protected internal MetaClass GetStaticMetaClass()
		{
			SetSelectedValueClosure c = this;
			// A runtime type other than this exact class goes to
			// ScriptBytecodeAdapter.initMetaClass. Otherwise ClassInfo is looked up once and kept
			// in whg.
			if ((Type)c.GetType() != typeof(SetSelectedValueClosure))
			{
				return ScriptBytecodeAdapter.initMetaClass((object)this);
			}
			ClassInfo a = whg;
			if ((object)a == null)
			{
				whg = a = ClassInfo.getClassInfo(java.lang.Object.instancehelper_getClass((object)this));
			}
			return a.getMetaClass();
		}

		static SetSelectedValueClosure()
		{
			groovy.lang.Closure.vid();
			ResetCallSites();
		}

		[Modifiers(Modifiers.Static | Modifiers.Synthetic)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static Class ForName(string className)
		{
			try
			{
				return Class.forName(className, GetCallerId());
			}
			catch (ClassNotFoundException e)
			{
				// The mapped exception's message is carried over into the NoClassDefFoundError
				// thrown to the caller.
				ClassNotFoundException mapped = ByteCodeHelper.MapException<ClassNotFoundException>(e, ByteCodeHelper.MapFlags.NoRemapping);
				string message = Throwable.instancehelper_getMessage(mapped);
				Throwable.__n350b49d78442d68bfb57f494();
				throw new NoClassDefFoundError(message);
			}
		}

		[SpecialName]
		private static CallerID GetCallerId()
		{
			// Created on first use, and the same caller ID is returned on every later call.
			if ((object)callerId == null)
			{
				callerId = new CallerIdImpl();
			}
			return callerId;
		}

		// Deserialization constructor that forwards the serialization data to the base Closure.
		[HideFromJava]
		protected SetSelectedValueClosure(SerializationInfo info, StreamingContext context)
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
