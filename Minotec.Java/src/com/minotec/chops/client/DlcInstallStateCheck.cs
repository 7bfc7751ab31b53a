/*
 * Chooses a DLC install state at call time for a state machine configuration. It asks the stored
 * handlers whether media is available for the stored binding key. When media is missing, it
 * replaces the configured target with NotAvailableState. The bridge method returns the same result
 * through the untyped Func interface.
 */
using System.Runtime.CompilerServices;
using com.minotec.chops.clientmodel;
using com.minotec.chops.values;
using com.github.oxo42.stateless4j.delegates;
using IKVM.Attributes;
using java.lang;

namespace com.minotec.chops.client
{
	[InnerClass(null, default(Modifiers))]
	[Implements(new string[] { "com.github.oxo42.stateless4j.delegates.Func" })]
	[Signature("Ljava/lang/Object;Lcom/github/oxo42/stateless4j/delegates/Func<Lcom/minotec/chops/clientmodel/InstallState;>;")]
	[EnclosingMethod("com.minotec.chops.client.ChopsStateMachineFactory", "getDlcStateMachineConfig", "(Lcom.minotec.chops.values.ChopsDlcToProductBindingKey;Lcom.minotec.chops.client.ChopsDlcStateHandlers;)Lcom.github.oxo42.stateless4j.StateMachineConfig;")]
	[SourceFile("ChopsStateMachineFactory.java")]
	[Modifiers(Modifiers.Super)]
	internal sealed class DlcInstallStateCheck : Object, Func
	{
		[Modifiers(Modifiers.Private | Modifiers.Final)]
		private InstallState optionalTarget;

		[Modifiers(Modifiers.Final | Modifiers.Synthetic)]
		internal ChopsDlcStateHandlers StateHandlers;

		[Modifiers(Modifiers.Final | Modifiers.Synthetic)]
		internal ChopsDlcToProductBindingKey BindingKey;

		[LineNumberTable(new byte[]
		{
			160,
			77,
			115,
			135
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public InstallState call()
		{
			// The handlers are queried on every call, so the result can change between calls; for
			// example, a target of X gives NotAvailableState while media is missing and X once it
			// is present, including null if the object was built with null.
			return ((!StateHandlers.isMediaAvailable(BindingKey)) ? InstallState.NotAvailableState : optionalTarget);
		}

		[LineNumberTable(new byte[]
		{
			160,
			71,
			118,
			103
		})]
		[Signature("(Lcom/minotec/chops/clientmodel/InstallState;)V")]
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal DlcInstallStateCheck(InstallState a, ChopsDlcStateHandlers b, ChopsDlcToProductBindingKey c)
		{
			// No argument is checked here; a null handler only fails when call() first runs.
			StateHandlers = b;
			BindingKey = c;
			optionalTarget = a;
		}

		[LineNumberTable(182)]
		[Modifiers(Modifiers.Public | Modifiers.Bridge | Modifiers.Synthetic)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		object Func.call()
		{
			// Forwards to the typed call(), so both the generic and the untyped Func paths return
			// the same state.
			return call();
		}
	}
}
