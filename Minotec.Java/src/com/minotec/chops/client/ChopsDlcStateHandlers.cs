/*
 * Callbacks for a per-DLC state machine, each keyed by ChopsDlcToProductBindingKey. They cover
 * state entry, entry into the not-discovered state, unhandled triggers with the current
 * InstallState, the install, repair and uninstall actions, and a media availability check.
 */
#pragma warning disable 1591

namespace com.minotec.chops.client
{
	public interface ChopsDlcStateHandlers
	{
		void onEnterDlcNotDiscovered(global::com.minotec.chops.values.ChopsDlcToProductBindingKey cdtpbk);
		/// <summary>
		/// Receives the stateless4j Transition typed by InstallState and ChopsTrigger, which gives
		/// the handler the source state, destination state and trigger.
		/// </summary>
		[global::IKVM.Attributes.Signature("(Lcom/minotec/chops/values/ChopsDlcToProductBindingKey;Lcom/github/oxo42/stateless4j/transitions/Transition<Lcom/minotec/chops/clientmodel/InstallState;Lcom/minotec/chops/clientmodel/ChopsTrigger;>;)V")]
		void onDlcStateEntry(global::com.minotec.chops.values.ChopsDlcToProductBindingKey cdtpbk, global::com.github.oxo42.stateless4j.transitions.Transition t);
		void onUnhandledDlcTrigger(global::com.minotec.chops.values.ChopsDlcToProductBindingKey cdtpbk, global::com.minotec.chops.clientmodel.InstallState @is, global::com.minotec.chops.clientmodel.ChopsTrigger ct);
		void onInstallDlc(global::com.minotec.chops.values.ChopsDlcToProductBindingKey cdtpbk);
		void onRepairDlc(global::com.minotec.chops.values.ChopsDlcToProductBindingKey cdtpbk);
		void onUninstallDlc(global::com.minotec.chops.values.ChopsDlcToProductBindingKey cdtpbk);
		bool isMediaAvailable(global::com.minotec.chops.values.ChopsDlcToProductBindingKey cdtpbk);
	}
}
