/*
 * Provides trigger types for a stateless4j state machine, the result exporter's entry point, and
 * closures that a Chops client hands to its state machine or runs on a thread. TriggerBehaviour
 * pairs a trigger with a guard. TriggerWithParameters and its one-, two- and three-argument
 * subclasses pair a trigger with the classes its arguments must match. Each Chops closure captures
 * a ChopsClientImpl plus values at construction, and acts on the client when doIt or run is
 * called. UpdateTypeOrdinalMap builds, once per type, a table that turns each UpdateType ordinal
 * into a small case number.
 */
using System;
using System.Runtime.CompilerServices;
using ikvm.@internal;
using IKVM.Attributes;
using IKVM.Runtime;
using java.lang;
namespace com.github.oxo42.stateless4j.triggers
{
	/// <summary>
	/// Base for a trigger's behaviour: holds the trigger and a guard, and leaves
	/// resultsInTransitionFrom to subclasses, which get a source state, the argument array and an
	/// OutVar typed on the state, and return a boolean.
	/// </summary>
	[Signature("<S:Ljava/lang/Object;T:Ljava/lang/Object;>Ljava/lang/Object;")]
	public abstract class TriggerBehaviour : java.lang.Object
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("(TT;Lcom/github/oxo42/stateless4j/delegates/FuncBoolean;)V")]
		[LineNumberTable(new byte[] {159, 153, 104, 103, 103})]
		protected internal TriggerBehaviour(object trigger, com.github.oxo42.stateless4j.delegates.FuncBoolean guard)
		{
			// Neither value is checked, so a null guard is accepted here and fails when
			// isGuardConditionMet calls it.
			this.trigger = trigger;
			this.guard = guard;
		}

		[Modifiers(Modifiers.Private | Modifiers.Final)]
		[Signature("TT;")]
		private object trigger;

		[Modifiers(Modifiers.Private | Modifiers.Final)]
		private com.github.oxo42.stateless4j.delegates.FuncBoolean guard;

		[Signature("(TS;[Ljava/lang/Object;Lcom/github/oxo42/stateless4j/OutVar<TS;>;)Z")]
		public abstract bool resultsInTransitionFrom(object obj, object[] objs, OutVar outVar);

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(21)]
		public virtual bool isGuardConditionMet()
		{
			// The guard is called afresh on every check, so the answer can change between two
			// calls if the guard reads state that changes.
			return guard.call();
		}

		[Signature("()TT;")]
		public virtual object getTrigger()
		{
			return trigger;
		}
	}
}
namespace com.github.oxo42.stateless4j.triggers
{
	/// <summary>
	/// Wraps a trigger together with the classes its arguments must have; validateParameters checks
	/// an argument array against that list.
	/// </summary>
	[Signature("<TState:Ljava/lang/Object;TTrigger:Ljava/lang/Object;>Ljava/lang/Object;")]
	public abstract class TriggerWithParameters : java.lang.Object
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("(TTTrigger;[Ljava/lang/Class<*>;)V")]
		[LineNumberTable(new byte[] {159, 158, 104, 154, 103, 103})]
		public TriggerWithParameters(object underlyingTrigger, params java.lang.Class[] argumentTypes)
		{
			// The check runs only when Java assertions are enabled for this class. Otherwise a
			// null array is stored and the failure moves to validateParameters. With no classes
			// given, params yields an empty array, not null.
			if (!assertionsDisabled && argumentTypes == null)
			{
				throw new AssertionError("argumentTypes is null");
			}
			this.underlyingTrigger = underlyingTrigger;
			// The array is stored by reference, not copied, so later changes to the caller's array
			// change what validation expects.
			this.argumentTypes = argumentTypes;
		}

		[Modifiers(Modifiers.Private | Modifiers.Final)]
		[Signature("TTTrigger;")]
		private object underlyingTrigger;

		[Modifiers(Modifiers.Private | Modifiers.Final)]
		[Signature("[Ljava/lang/Class<*>;")]
		private java.lang.Class[] argumentTypes;

		/// <summary>
		/// True when Java assertions are off for this class; it gates the null checks in the
		/// constructor and in validateParameters.
		/// </summary>
		[Modifiers(Modifiers.Synthetic | Modifiers.Static | Modifiers.Final)]
		internal static bool assertionsDisabled;

		/// <summary>
		/// Has no body; calling it makes the runtime run the static constructor first, so
		/// assertionsDisabled is set. The subclasses call it from their own static constructors.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		protected internal static void EnsureTypeInitialized()
		{
		}

		[LineNumberTable(5)]
		static TriggerWithParameters()
		{
			// Reads the class's assertion status once, when the type is initialized, and stores
			// its inverse.
			assertionsDisabled = !ClassLiteral<TriggerWithParameters>.Value.desiredAssertionStatus();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[] {159, 180, 122, 110})]
		public virtual void validateParameters(object[] args)
		{
			// Same gate as in the constructor: with assertions off, a null args goes straight on
			// to validate.
			if (!assertionsDisabled && args == null)
			{
				throw new AssertionError("args is null");
			}
			// Arguments are compared against the stored classes; what a mismatch does is left to
			// ParameterConversion.validate.
			com.github.oxo42.stateless4j.conversion.ParameterConversion.validate(args, argumentTypes);
		}

		[Signature("()TTTrigger;")]
		public virtual object getTrigger()
		{
			return underlyingTrigger;
		}
	}
}
namespace com.github.oxo42.stateless4j.triggers
{
	/// <summary>
	/// Fixes the argument count at one by wrapping the single class in a one-element array; for
	/// example, passing String gives argumentTypes {String}.
	/// </summary>
	[Signature(
		"<TArg0:Ljava/lang/Object;TState:Ljava/lang/Object;TTrigger:Ljava/lang/Object;>Lcom/github/oxo42/stateless4j/triggers/TriggerWithParameters<TTState;TTTrigger;>;")]
	public class TriggerWithParameters1 : TriggerWithParameters
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("(TTTrigger;Ljava/lang/Class<TTArg0;>;)V")]
		[LineNumberTable(new byte[] {159, 154, 115})]
		public TriggerWithParameters1(object underlyingTrigger, java.lang.Class classe) : base(underlyingTrigger, new java.lang.Class[]{classe})
		{
		}

		[HideFromJava]
		static TriggerWithParameters1()
		{
			// Runs the base type's initialization before this type is used, so the base's
			// assertion flag is already set.
			TriggerWithParameters.EnsureTypeInitialized();
		}

		/// <summary>
		/// Empty hook; calling it triggers this type's static constructor, which in turn
		/// initializes the base.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		public static void EnsureTypeInitialized1()
		{
		}
	}
}
namespace com.github.oxo42.stateless4j.triggers
{
	/// <summary>
	/// Two-argument form: the classes go into the array in parameter order, so args[0] is checked
	/// against classe0 and args[1] against classe1.
	/// </summary>
	[Signature(
		"<TArg0:Ljava/lang/Object;TArg1:Ljava/lang/Object;TState:Ljava/lang/Object;TTrigger:Ljava/lang/Object;>Lcom/github/oxo42/stateless4j/triggers/TriggerWithParameters<TTState;TTTrigger;>;")]
	public class TriggerWithParameters2 : TriggerWithParameters
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("(TTTrigger;Ljava/lang/Class<TTArg0;>;Ljava/lang/Class<TTArg1;>;)V")]
		[LineNumberTable(new byte[] {159, 155, 119})]
		public TriggerWithParameters2(object underlyingTrigger, java.lang.Class classe0, java.lang.Class classe1) : 
			base(underlyingTrigger, new java.lang.Class[]{classe0, classe1})
		{
		}

		[HideFromJava]
		static TriggerWithParameters2()
		{
			// Same chained initialization as in the one-argument form.
			TriggerWithParameters.EnsureTypeInitialized();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		public static void EnsureTypeInitialized2()
		{
		}
	}
}
namespace com.github.oxo42.stateless4j.triggers
{
	/// <summary>
	/// Three-argument form, with the same ordering rule: classe0, classe1 and classe2 become array
	/// positions 0, 1 and 2.
	/// </summary>
	[Signature(
		"<TArg0:Ljava/lang/Object;TArg1:Ljava/lang/Object;TArg2:Ljava/lang/Object;TState:Ljava/lang/Object;TTrigger:Ljava/lang/Object;>Lcom/github/oxo42/stateless4j/triggers/TriggerWithParameters<TTState;TTTrigger;>;")]
	public class TriggerWithParameters3 : TriggerWithParameters
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("(TTTrigger;Ljava/lang/Class<TTArg0;>;Ljava/lang/Class<TTArg1;>;Ljava/lang/Class<TTArg2;>;)V")]
		[LineNumberTable(new byte[] {159, 156, 124})]
		public TriggerWithParameters3(object underlyingTrigger, java.lang.Class classe0, java.lang.Class classe1, java.lang.Class classe2) : 
			base(underlyingTrigger, new java.lang.Class[]{classe0, classe1, classe2})
		{
		}

		[HideFromJava]
		static TriggerWithParameters3()
		{
			// Same chained initialization as in the one-argument form.
			TriggerWithParameters.EnsureTypeInitialized();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		public static void EnsureTypeInitialized3()
		{
		}
	}
}
namespace com.minotec.arielleresultexporter
{
	/// <summary>
	/// Program entry point that passes the command-line arguments on to ResultExporterMain.
	/// </summary>
	public class Main : java.lang.Object
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(10)]
		public Main()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[] {159, 155, 114})]
		public static void main(string[] args)
		{
			// The array is copied into a Guava ImmutableList, which rejects null elements, so the
			// exporter sees a fixed list that later writes to args can't change.
			new com.minotec.arielle.benchmarkresult.main.ResultExporterMain().main(
				com.google.common.collect.ImmutableList.copyOf((object[])args));
		}
	}
}
namespace com.minotec.chops.client
{
	/// <summary>
	/// Shuts down the client's engine and can then tell the client's overall state machine that
	/// shutdown is over.
	/// </summary>
	[InnerClass((string) null, default(Modifiers))]
	[SourceFile("ChopsClientImpl.java")]
	[Implements(new[] {"java.lang.Runnable"})]
	[EnclosingMethod("com.minotec.chops.client.ChopsClientImpl", "shutdownEngine", "(Z)V")]
	[Modifiers(Modifiers.Super)]
	internal sealed class ShutdownEngineRunnable : java.lang.Object, java.lang.Runnable
	{
		// The flag is captured when the runnable is built, so the decision to fire the trigger is
		// made by the creator, not at run time.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(434)]
		internal ShutdownEngineRunnable(ChopsClientImpl client, bool fireTriggerAfterShutdown)
		{
			this.client = client;
			this.fireTriggerAfterShutdown = fireTriggerAfterShutdown;
		}

		[Modifiers(Modifiers.Synthetic | Modifiers.Final)]
		internal bool fireTriggerAfterShutdown;

		[Modifiers(Modifiers.Synthetic | Modifiers.Final)]
		internal ChopsClientImpl client;

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		                 	{161, 68, 191, 9, 2, 97, 144, 104, 144})]
		public void run()
		{
			try
			{
				ChopsClientImpl.GetEngine(client).shutdown();
			}
			catch (System.Exception exception)
			{
				// MapException turns the runtime exception into its Java form; a null result means
				// it is not a java.lang.Exception, for example a Java Error.
				java.lang.Exception javaException = ByteCodeHelper.MapException<java.lang.Exception>(exception, ByteCodeHelper.MapFlags.None);
				if (javaException == null)
				{
					// Exceptions that aren't java.lang.Exception are rethrown, which also skips
					// firing the trigger below.
					throw;
				}
				// Ordinary shutdown failures are logged and swallowed, so the machine still
				// receives EngineShutdownOverTrigger after a failed shutdown.
				ChopsClientImpl.GetLog().error("Chops engine threw exception on shutdown", javaException);
			}
			if (fireTriggerAfterShutdown)
			{
				// Fired after the shutdown attempt, whether it succeeded or failed with a logged
				// exception.
				ChopsClientImpl.InvokeFireOverallMachine(client, ChopsClientTrigger.EngineShutdownOverTrigger);
			}
		}
	}
}
namespace com.minotec.chops.client
{
	/// <summary>
	/// State machine action that fires one trigger, through the client's register path, for each
	/// captured DLC key.
	/// </summary>
	[InnerClass((string) null, default(Modifiers))]
	[SourceFile("ChopsClientImpl.java")]
	[Implements(new[] {"com.github.oxo42.stateless4j.delegates.Action"})]
	[EnclosingMethod("com.minotec.chops.client.ChopsClientImpl", "fireDlcTriggerWithRegister",
		"(Lcom.google.common.collect.ImmutableCollection;Lcom.minotec.chops.clientmodel.ChopsTrigger;)V")]
	[Modifiers(Modifiers.Super)]
	internal sealed class FireDlcTriggerWithRegisterAction : java.lang.Object, com.github.oxo42.stateless4j.delegates.Action
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(555)]
		internal FireDlcTriggerWithRegisterAction(ChopsClientImpl chopsClientImpl,
			com.google.common.collect.ImmutableCollection immutableCollection,
			com.minotec.chops.clientmodel.ChopsTrigger chopsTrigger)
		{
			client = chopsClientImpl;
			dlcKeys = immutableCollection;
			trigger = chopsTrigger;
		}

		// Captured when the action is built; the collection is immutable, so the keys doIt walks
		// are the ones given at construction.
		[Modifiers(Modifiers.Synthetic | Modifiers.Final)]
		internal com.google.common.collect.ImmutableCollection dlcKeys;

		[Modifiers(Modifiers.Synthetic | Modifiers.Final)]
		internal com.minotec.chops.clientmodel.ChopsTrigger trigger;

		[Modifiers(Modifiers.Synthetic | Modifiers.Final)]
		internal ChopsClientImpl client;

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		                 	{161, 188, 127, 1, 119, 98})]
		public void doIt()
		{
			// Keys are visited in the collection's iteration order; an empty collection fires
			// nothing.
			java.util.Iterator iterator = dlcKeys.iterator();
			while (iterator.hasNext())
			{
				// The cast throws if an element is not a ChopsDlcKey. No exception is caught here,
				// so a failure on one key stops the rest.
				com.minotec.chops.values.ChopsDlcKey chopsDlcKey =
					((com.minotec.chops.values.ChopsDlcKey)iterator.next());
				// Each DLC key is reduced to its binding key before firing, so two DLC keys with
				// the same binding key fire the trigger twice for it.
				ChopsClientImpl.InvokeFireDlcTriggerWithRegister(client, chopsDlcKey.getChopsDlcToProductBindingKey(), trigger);
			}
		}
	}
}
namespace com.minotec.chops.client
{
	/// <summary>
	/// Like the register action, but each key fires through the client's public fireDlcTrigger with
	/// a captured DlcError.
	/// </summary>
	[InnerClass((string) null, default(Modifiers))]
	[SourceFile("ChopsClientImpl.java")]
	[Implements(new[] {"com.github.oxo42.stateless4j.delegates.Action"})]
	[EnclosingMethod("com.minotec.chops.client.ChopsClientImpl", "fireDlcTrigger",
		"(Lcom.google.common.collect.ImmutableCollection;Lcom.minotec.chops.clientmodel.ChopsTrigger;Lcom.minotec.chops.constants.DlcError;)V")]
	[Modifiers(Modifiers.Super)]
	internal sealed class FireDlcTriggerAction : java.lang.Object, com.github.oxo42.stateless4j.delegates.Action
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(572)]
		internal FireDlcTriggerAction(ChopsClientImpl chopsClientImpl,
			com.google.common.collect.ImmutableCollection immutableCollection,
			com.minotec.chops.clientmodel.ChopsTrigger chopsTrigger,
			com.minotec.chops.constants.DlcError dlcError)
		{
			client = chopsClientImpl;
			dlcKeys = immutableCollection;
			trigger = chopsTrigger;
			error = dlcError;
		}

		[Modifiers(Modifiers.Synthetic | Modifiers.Final)]
		internal com.google.common.collect.ImmutableCollection dlcKeys;

		[Modifiers(Modifiers.Synthetic | Modifiers.Final)]
		internal com.minotec.chops.clientmodel.ChopsTrigger trigger;

		// The same error value goes with every key in the loop.
		[Modifiers(Modifiers.Synthetic | Modifiers.Final)]
		internal com.minotec.chops.constants.DlcError error;

		[Modifiers(Modifiers.Synthetic | Modifiers.Final)]
		internal ChopsClientImpl client;

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		                 	{161, 205, 127, 1, 125, 98})]
		public void doIt()
		{
			// Empty collection: no trigger is fired. Order follows the collection's iteration
			// order.
			java.util.Iterator iterator = dlcKeys.iterator();
			while (iterator.hasNext())
			{
				com.minotec.chops.values.ChopsDlcKey chopsDlcKey =
					((com.minotec.chops.values.ChopsDlcKey)iterator.next());
				// An exception thrown for one key ends the loop, leaving later keys unfired.
				client.fireDlcTrigger(chopsDlcKey.getChopsDlcToProductBindingKey(), trigger, error);
			}
		}
	}
}
namespace com.minotec.chops.client
{
	/// <summary>
	/// State machine action that records discovery progress in the client's mutable state.
	/// </summary>
	[InnerClass((string) null, default(Modifiers))]
	[SourceFile("ChopsClientImpl.java")]
	[Implements(new[] {"com.github.oxo42.stateless4j.delegates.Action"})]
	[EnclosingMethod("com.minotec.chops.client.ChopsClientImpl", "fireDiscoveryProgress",
		"(Lcom.minotec.chops.progress.Progress;)V")]
	[Modifiers(Modifiers.Super)]
	internal sealed class SetDiscoveryProgressAction : java.lang.Object, com.github.oxo42.stateless4j.delegates.Action
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(619)]
		internal SetDiscoveryProgressAction(ChopsClientImpl chopsClientImpl, com.minotec.chops.progress.Progress progress)
		{
			client = chopsClientImpl;
			this.progress = progress;
		}

		[Modifiers(Modifiers.Synthetic | Modifiers.Final)]
		internal com.minotec.chops.progress.Progress progress;

		[Modifiers(Modifiers.Synthetic | Modifiers.Final)]
		internal ChopsClientImpl client;

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		                 	{161, 252, 120})]
		public void doIt()
		{
			// The progress captured at construction is written when the action runs, not when it
			// is created.
			ChopsClientImpl.GetMutableState(client).setDiscoveryProgress(progress);
		}
	}
}
namespace com.minotec.chops.client
{
	/// <summary>
	/// State machine action that records one progress value against every captured DLC, keyed by
	/// binding key.
	/// </summary>
	[InnerClass((string) null, default(Modifiers))]
	[SourceFile("ChopsClientImpl.java")]
	[Implements(new[] {"com.github.oxo42.stateless4j.delegates.Action"})]
	[EnclosingMethod("com.minotec.chops.client.ChopsClientImpl", "fireDlcProgress",
		"(Lcom.google.common.collect.ImmutableCollection;Lcom.minotec.chops.progress.Progress;)V")]
	[Modifiers(Modifiers.Super)]
	internal sealed class SetDlcProgressAction : java.lang.Object, com.github.oxo42.stateless4j.delegates.Action
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(629)]
		internal SetDlcProgressAction(ChopsClientImpl chopsClientImpl, com.google.common.collect.ImmutableCollection immutableCollection,
			com.minotec.chops.progress.Progress progress)
		{
			client = chopsClientImpl;
			dlcKeys = immutableCollection;
			this.progress = progress;
		}

		[Modifiers(Modifiers.Synthetic | Modifiers.Final)]
		internal com.google.common.collect.ImmutableCollection dlcKeys;

		[Modifiers(Modifiers.Synthetic | Modifiers.Final)]
		internal com.minotec.chops.progress.Progress progress;

		[Modifiers(Modifiers.Synthetic | Modifiers.Final)]
		internal ChopsClientImpl client;

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		                 	{162, 6, 127, 1, 135, 125, 98})]
		public void doIt()
		{
			// Empty collection: the progress map is left unchanged.
			java.util.Iterator iterator = dlcKeys.iterator();
			while (iterator.hasNext())
			{
				com.minotec.chops.values.ChopsDlcKey chopsDlcKey =
					((com.minotec.chops.values.ChopsDlcKey)iterator.next());
				com.minotec.chops.values.ChopsDlcToProductBindingKey chopsDlcToProductBindingKey = chopsDlcKey.getChopsDlcToProductBindingKey();
				// The map is fetched again on each pass and written under the binding key, so DLC
				// keys sharing a binding key write the same value to one entry.
				ChopsClientImpl.GetMutableState(client).getDlcInstallProgress().put(chopsDlcToProductBindingKey, progress);
			}
		}
	}
}
namespace com.minotec.chops.client
{
	/// <summary>
	/// Table from UpdateType ordinal to a fixed case number from 1 to 10, built once when the type
	/// is initialized.
	/// </summary>
	[InnerClass(null, Modifiers.Synthetic | Modifiers.Static)]
	[EnclosingMethod("com.minotec.chops.client.ChopsClientImpl", null, null)]
	[SourceFile("ChopsClientImpl.java")]
	[Modifiers(Modifiers.Synthetic | Modifiers.Super)]
	internal sealed class UpdateTypeOrdinalMap : java.lang.Object
	{
		/// <summary>
		/// Empty hook; calling it runs the static constructor, which fills ordinals.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		public static void InitializeOrdinals()
		{
		}

		/// <summary>
		/// Indexed by UpdateType.ordinal(); an entry of 0 means that constant got no case number.
		/// </summary>
		[Modifiers(Modifiers.Synthetic | Modifiers.Static | Modifiers.Final)]
		internal static int[] ordinals;

		[LineNumberTable(359)]
		static UpdateTypeOrdinalMap()
		{
			// Sized to the number of UpdateType constants, with every entry starting at 0.
			ordinals = new int[com.minotec.chops.enginemodel.UpdateType.values().Length];
			// Case numbers depend on the constant, not its position: if UnknownInstance has
			// ordinal 4, then ordinals[4] becomes 1.
			Assign(() => com.minotec.chops.enginemodel.UpdateType.UnknownInstance, 1);
			Assign(() => com.minotec.chops.enginemodel.UpdateType.NoUpdateInstance, 2);
			Assign(() => com.minotec.chops.enginemodel.UpdateType.NoUpdateChainedInstance, 3);
			Assign(() => com.minotec.chops.enginemodel.UpdateType.RollbackInstance, 4);
			Assign(() => com.minotec.chops.enginemodel.UpdateType.RollbackChainedInstance, 5);
			Assign(() => com.minotec.chops.enginemodel.UpdateType.UpdateInstance, 6);
			Assign(() => com.minotec.chops.enginemodel.UpdateType.UpdateChainedInstance, 7);
			Assign(() => com.minotec.chops.enginemodel.UpdateType.NewInstance, 8);
			Assign(() => com.minotec.chops.enginemodel.UpdateType.NewChainedInstance, 9);
			Assign(() => com.minotec.chops.enginemodel.UpdateType.UninstallInstance, 10);
		}

		private static void Assign(Func<com.minotec.chops.enginemodel.UpdateType> updateType, int value)
		{
			try
			{
				// The constant is read inside the try, through the delegate, so a missing constant
				// fails here and not in the static constructor.
				ordinals[updateType().ordinal()] = value;
			}
			catch (System.Exception exception)
			{
				// Only NoSuchFieldError is absorbed, leaving that constant's entry at 0; any other
				// exception is rethrown and fails type initialization.
				if (ByteCodeHelper.MapException<NoSuchFieldError>(exception, ByteCodeHelper.MapFlags.Unused) == null)
				{
					throw;
				}
			}
		}
	}
}
