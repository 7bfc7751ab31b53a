/*
 * Callbacks for the overall state machine over OverallState and ChopsTrigger. State entry and
 * cancel take the stateless4j Transition, and unhandled triggers get the state and trigger. The
 * remaining callbacks take no arguments and cover discovery, idle states, broken states and the
 * automatic transition.
 */
#pragma warning disable 1591

namespace com.minotec.chops.client
{
	public interface ChopsOverallStateHandlers
	{
		void fireOverallAutomaticTransition();
		[global::IKVM.Attributes.Signature("(Lcom/github/oxo42/stateless4j/transitions/Transition<Lcom/minotec/chops/clientmodel/OverallState;Lcom/minotec/chops/clientmodel/ChopsTrigger;>;)V")]
		void onOverallStateEntry(global::com.github.oxo42.stateless4j.transitions.Transition t);
		void onUnhandledOverallTrigger(global::com.minotec.chops.clientmodel.OverallState os, global::com.minotec.chops.clientmodel.ChopsTrigger ct);
		void onSomeIdleState();
		void startDiscovery();
		void onIdleDiscoveredState();
		void processDiscoveryResult();
		[global::IKVM.Attributes.Signature("(Lcom/github/oxo42/stateless4j/transitions/Transition<Lcom/minotec/chops/clientmodel/OverallState;Lcom/minotec/chops/clientmodel/ChopsTrigger;>;)V")]
		void onChopsCancel(global::com.github.oxo42.stateless4j.transitions.Transition t);
		void onChopsBrokeCancel();
		void onChopsBroken();
	}
}
