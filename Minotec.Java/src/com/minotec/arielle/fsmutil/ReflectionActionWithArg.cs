/*
 * Binds a named public one-argument method of a target object together with a fixed argument,
 * producing a stateless4j Action that needs no input. The constructor resolves the method from the
 * argument's runtime class, and every doIt call invokes it with that same stored argument. Lookup
 * and call failures are wrapped in RuntimeException with a message naming the method, argument and
 * target.
 */
using System.Runtime.CompilerServices;
using com.github.oxo42.stateless4j.delegates;
using IKVM.Attributes;

namespace com.minotec.arielle.fsmutil
{
	[Implements(new string[]{"com.github.oxo42.stateless4j.delegates.Action"})]
	public sealed class ReflectionActionWithArg : java.lang.Object, Action
	{
		[Modifiers(Modifiers.Private | Modifiers.Final)]
		private object target;
		[Modifiers(Modifiers.Private | Modifiers.Final)]
		private string methodName;
		[Modifiers(Modifiers.Private | Modifiers.Final)]
		private java.lang.reflect.Method method;
		[Modifiers(Modifiers.Private | Modifiers.Final)]
		private object arg;
		[SpecialName]
		private static ikvm.@internal.CallerID callerId;

		[LineNumberTable(36)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static Action bindArg(object target, string methodName, object arg)
		{
			return new ReflectionActionWithArg(target, methodName, arg);
		}

		[LineNumberTable(new byte[] {159, 166, 104, 103, 103, 135, 191, 25, 2, 97, 159, 39})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public ReflectionActionWithArg(object target, string methodName, object arg)
			: base()
		{
			this.target = target;
			this.methodName = methodName;
			this.arg = arg;
			try
			{
				// The parameter class comes from arg's runtime class, so getMethod needs an exact
				// match: an Integer arg matches method(Integer) but not method(Number) or
				// method(int).
				method = java.lang.Object.instancehelper_getClass(target).getMethod(methodName, new java.lang.Class[1]
				{
					java.lang.Object.instancehelper_getClass(arg)
				}, GetCallerId());
			}
			catch (java.lang.NoSuchMethodException ex)
			{
				string message = new java.lang.StringBuilder().append("Looking for public method ").append(methodName).append(" with argument ").append(arg).append(" in ").append(target).toString();
				throw new java.lang.RuntimeException(message, ex);
			}
		}

		[LineNumberTable(new byte[] {159, 184, 191, 37, 2, 97, 159, 54})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void doIt()
		{
			try
			{
				// The same stored arg object is passed on every call, so any change the method
				// makes to it is seen by later calls.
				method.invoke(target, new object[1]
				{
					arg
				}, GetCallerId());
			}
			catch (java.lang.ReflectiveOperationException ex) when (ex is java.lang.reflect.InvocationTargetException || ex is java.lang.IllegalAccessException)
			{
				string message = new java.lang.StringBuilder().append("Calling public method ").append(methodName).append(" with argument ").append(arg).append(" on ").append(target).toString();
				throw new java.lang.RuntimeException(message, ex);
			}
		}

		[SpecialName]
		private static ikvm.@internal.CallerID GetCallerId()
		{
			// The caller ID is created lazily and cached in the static field, shared by the
			// constructor lookup and doIt.
			if (callerId == null)
				callerId = new CallerIdImpl();
			return callerId;
		}

		private sealed class CallerIdImpl : ikvm.@internal.CallerID
		{
			internal CallerIdImpl()
			{
			}
		}
	}
}
