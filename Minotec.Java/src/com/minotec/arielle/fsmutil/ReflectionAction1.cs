/*
 * Wraps a named public one-argument method of a target object as a stateless4j Action1, so a state
 * machine can call it with a value of a chosen class. A static factory builds the instance: bind1
 * takes the parameter class directly, while bindTransitionArg uses the runtime class of a
 * Transition token. The constructor looks the method up once, and each doIt call invokes it
 * reflectively with the value it is given. Failures while looking up or calling the method are
 * rethrown as RuntimeException, with a message naming the method, argument and target.
 */
using System.Runtime.CompilerServices;
using com.github.oxo42.stateless4j.delegates;
using com.github.oxo42.stateless4j.transitions;
using IKVM.Attributes;

namespace com.minotec.arielle.fsmutil
{
	[Implements(new string[]{"com.github.oxo42.stateless4j.delegates.Action1"})]
	[Signature("<TArg:Ljava/lang/Object;>Ljava/lang/Object;Lcom/github/oxo42/stateless4j/delegates/Action1<TTArg;>;")]
	public sealed class ReflectionAction1 : java.lang.Object, Action1
	{
		[Modifiers(Modifiers.Private | Modifiers.Final)]
		private object target;
		[Modifiers(Modifiers.Private | Modifiers.Final)]
		private string methodName;
		[Modifiers(Modifiers.Private | Modifiers.Final)]
		private java.lang.reflect.Method method;
		[Modifiers(Modifiers.Private | Modifiers.Final)]
		[Signature("Ljava/lang/Class<TTArg;>;")]
		private java.lang.Class targ;
		[SpecialName]
		private static ikvm.@internal.CallerID callerId;

		[LineNumberTable(43)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("<S:Ljava/lang/Object;T:Ljava/lang/Object;>(Ljava/lang/Object;Ljava/lang/String;Lcom/github/oxo42/stateless4j/transitions/Transition<TS;TT;>;)Lcom/github/oxo42/stateless4j/delegates/Action1<Lcom/github/oxo42/stateless4j/transitions/Transition<TS;TT;>;>;")]
		public static Action1 bindTransitionArg(object target, string methodName, Transition token)
		{
			// The parameter class is the token's runtime class, not the declared Transition type,
			// so the target must declare a method taking exactly that class.
			return new ReflectionAction1(target, methodName, java.lang.Object.instancehelper_getClass(token));
		}

		[LineNumberTable(new byte[] {159, 167, 104, 103, 103, 135, 191, 20, 2, 97, 159, 39})]
		[Signature("(Ljava/lang/Object;Ljava/lang/String;Ljava/lang/Class<TTArg;>;)V")]
		[MethodImpl(MethodImplOptions.NoInlining)]
		private ReflectionAction1(object obj, string str, java.lang.Class arg)
		{
			target = obj;
			methodName = str;
			targ = arg;
			try
			{
				// getMethod finds only public methods, inherited ones included, whose single
				// parameter class equals arg exactly; a method declared with a supertype of arg is
				// not found and ends in the catch below.
				method = java.lang.Object.instancehelper_getClass(obj).getMethod(str, new java.lang.Class[1]
				{
					arg
				}, GetCallerId());
			}
			catch (java.lang.NoSuchMethodException ex)
			{
				string message = new java.lang.StringBuilder().append("Looking for public method ").append(str).append(" with argument ").append(arg).append(" in ").append(obj).toString();
				// The lookup failure keeps its original exception as the cause and surfaces when
				// the action is bound, not when the state machine later fires it.
				throw new java.lang.RuntimeException(message, ex);
			}
		}

		[LineNumberTable(39)]
		[Signature("<TArg_:Ljava/lang/Object;>(Ljava/lang/Object;Ljava/lang/String;Ljava/lang/Class<TTArg_;>;)Lcom/github/oxo42/stateless4j/delegates/Action1<TTArg_;>;")]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static Action1 bind1(object target, string methodName, java.lang.Class targ)
		{
			return new ReflectionAction1(target, methodName, targ);
		}

		[LineNumberTable(new byte[] {159, 191, 191, 32, 2, 97, 159, 49})]
		[Signature("(TTArg;)V")]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void doIt(object arg1)
		{
			try
			{
				// The method's return value is discarded. An exception thrown inside the target
				// method arrives as InvocationTargetException and is rewrapped here, while an
				// IllegalArgumentException from a wrongly typed arg1 is not caught by this filter.
				method.invoke(target, new object[1]
				{
					arg1
				}, GetCallerId());
			}
			catch (java.lang.ReflectiveOperationException ex) when (ex is java.lang.reflect.InvocationTargetException || ex is java.lang.IllegalAccessException)
			{
				string message = new java.lang.StringBuilder().append("Calling public method ").append(methodName).append(" with argument ").append(arg1).append(" on ").append(target).toString();
				throw new java.lang.RuntimeException(message, ex);
			}
		}

		[SpecialName]
		private static ikvm.@internal.CallerID GetCallerId()
		{
			// The caller ID is created on first use and then reused from the static field for both
			// the method lookup and every invoke.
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
