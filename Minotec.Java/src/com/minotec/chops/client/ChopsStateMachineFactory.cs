/*
 * Builds stateless4j state machines for the client. One overall machine covers discovery, DLC
 * work, cancellation and a broken-engine path, and one machine per DLC covers install, update,
 * repair and uninstall. Each public getter builds a fresh config, wraps it in a StateMachine with
 * its initial state, then binds an unhandled handler that needs the finished machine. Triggers mix
 * client commands, engine callback values (DiscoveryState, UpdateState, UninstallState) and
 * internal ChopsClientTrigger values. Handlers are bound by method name through reflection, so
 * each string must match a method on the handler object.
 */
using java.lang;
using java.util;
using com.minotec.arielle.fsmutil;
using com.minotec.chops.clientmodel;
using com.minotec.chops.enginemodel;
using com.github.oxo42.stateless4j.delegates;
using com.github.oxo42.stateless4j.transitions;
using DiscoveryState = com.minotec.chops.engine.DiscoveryCallback.DiscoveryState;
using UpdateState = com.minotec.chops.engine.UpdateCallback.UpdateState;
using UninstallState = com.minotec.chops.engine.UninstallCallback.UninstallState;

namespace com.minotec.chops.client
{
	public class ChopsStateMachineFactory : java.lang.Object
	{
		/// <summary>
		/// Creates the Transition instance, with all-null arguments, that
		/// getOverallStateMachineConfig passes to bindTransitionArg when binding onChopsCancel.
		/// </summary>
		static ChopsStateMachineFactory()
		{
			TRANSITION_TYPE_TOKEN = new Transition(null, null, null);
		}

		public ChopsStateMachineFactory()
		{
		}

		/// <summary>
		/// The overall machine always starts in DiscoveryNotDoneState. The unhandled-state handler
		/// is bound after construction because it is attached to the machine itself, not the
		/// config.
		/// </summary>
		public static com.github.oxo42.stateless4j.StateMachine getOverallMachine(ChopsOverallStateHandlers handlers)
		{
			com.github.oxo42.stateless4j.StateMachineConfig overallStateMachineConfig = getOverallStateMachineConfig(handlers);
			com.github.oxo42.stateless4j.StateMachine machine = new com.github.oxo42.stateless4j.StateMachine(
				com.minotec.chops.clientmodel.OverallState.DiscoveryNotDoneState, 
				overallStateMachineConfig);
			FsmFactoryUtil.bindUnhandledStateHandler(handlers, machine);
			return machine;
		}

		/// <summary>
		/// The caller chooses the starting InstallState, so a DLC machine can begin in any known
		/// state. The config is rebuilt on each call because its dynamic checks and entry actions
		/// capture this dlcKey.
		/// </summary>
		public static com.github.oxo42.stateless4j.StateMachine getDlcMachine(
			com.minotec.chops.values.ChopsDlcToProductBindingKey dlcKey, 
			ChopsDlcStateHandlers handlers, 
			com.minotec.chops.clientmodel.InstallState state)
		{
			com.github.oxo42.stateless4j.StateMachineConfig dlcStateMachineConfig = getDlcStateMachineConfig(dlcKey, handlers);
			com.github.oxo42.stateless4j.StateMachine machine = new com.github.oxo42.stateless4j.StateMachine(
				state, 
				dlcStateMachineConfig);
			FsmFactoryUtil.bindUnhandledTriggerHandler(dlcKey, handlers, machine);
			return machine;
		}

		internal static com.github.oxo42.stateless4j.StateMachineConfig getOverallStateMachineConfig(ChopsOverallStateHandlers handlers)
		{
			com.github.oxo42.stateless4j.StateMachineConfig config = new com.github.oxo42.stateless4j.StateMachineConfig();
			// Bound before any specific state is configured, so it is part of every state built
			// below.
			FsmFactoryUtil.bindAnyStateHandler(handlers, config);
			// IdleDiscoveryDoneState runs two entry actions in registration order. onSomeIdleState
			// is shared with DiscoveryNotDoneState, so both idle states run the common idle
			// handling first.
			config.configure(OverallState.IdleDiscoveryDoneState)
				.onEntry(ReflectionAction.bind(handlers, "onSomeIdleState"))
				.onEntry(ReflectionAction.bind(handlers, "onIdleDiscoveredState"));
			config.configure(OverallState.DiscoveryNotDoneState)
				.onEntry(ReflectionAction.bind(handlers, "onSomeIdleState"));
			// StartDiscoveryCommand is only permitted while IsChopsEngineIdle passes. If the guard
			// fails, the trigger counts as not permitted in that state. ChopsBrokenIdleState is
			// included, which lets a broken client retry discovery.
			config.configure(OverallState.IdleDiscoveryDoneState)
				.permitIf(OverallCommand.StartDiscoveryCommand, OverallState.StartDiscoveryState, IsChopsEngineIdle.FUNC);
			config.configure(OverallState.DiscoveryNotDoneState)
				.permitIf(OverallCommand.StartDiscoveryCommand, OverallState.StartDiscoveryState, IsChopsEngineIdle.FUNC);
			config.configure(OverallState.ChopsBrokenIdleState)
				.permitIf(OverallCommand.StartDiscoveryCommand, OverallState.StartDiscoveryState, IsChopsEngineIdle.FUNC);
			// Entering StartDiscoveryState asks the engine to start. From here the engine's
			// DiscoveryState reports drive the chain AboutToStart, Discovering, InstalledChecked,
			// then Success or Failed.
			config.configure(OverallState.StartDiscoveryState)
				.onEntry(ReflectionAction.bind(handlers, "startDiscovery"));
			config.configure(OverallState.StartDiscoveryState)
				.permit(DiscoveryState.DiscoveryAboutToStartValue, OverallState.DiscoveryAboutToStartState);
			config.configure(OverallState.DiscoveryAboutToStartState)
				.permit(DiscoveryState.DiscoveringValue, OverallState.DiscoveringState);
			config.configure(OverallState.DiscoveringState)
				.permit(DiscoveryState.InstalledCompletedValue, OverallState.DiscoveryInstalledCheckedState);
			// Shared entry action for both discovery outcomes. Each outcome state leaves toward
			// idle only through ImmediateTrigger: success goes to IdleDiscoveryDoneState and
			// failure to DiscoveryNotDoneState.
			Action globalAction = ReflectionAction.bind(handlers, "fireOverallAutomaticTransition");
			config.configure(OverallState.DiscoveryInstalledCheckedState)
				.permit(DiscoveryState.CompletedValue, OverallState.DiscoverySuccessState);
			config.configure(OverallState.DiscoveryInstalledCheckedState)
				.permit(DiscoveryState.FailedValue, OverallState.DiscoveryFailedState);
			config.configure(OverallState.DiscoveryFailedState)
				.permit(ChopsClientTrigger.ImmediateTrigger, OverallState.DiscoveryNotDoneState);
			config.configure(OverallState.DiscoverySuccessState)
				.permit(ChopsClientTrigger.ImmediateTrigger, OverallState.IdleDiscoveryDoneState);
			// processDiscoveryResult is registered before globalAction, so the result is handled
			// before the automatic transition handler runs.
			config.configure(OverallState.DiscoverySuccessState)
				.onEntry(ReflectionAction.bind(handlers, "processDiscoveryResult"))
				.onEntry(globalAction);
			config.configure(OverallState.DiscoveryFailedState)
				.onEntry(globalAction);
			// DLC work can only begin once discovery is done. DlcWorkOverTrigger returns to the
			// same idle state.
			config.configure(OverallState.IdleDiscoveryDoneState)
				.permit(ChopsClientTrigger.StartDlcWorkTrigger, OverallState.WorkingOnDlcsState);
			config.configure(OverallState.WorkingOnDlcsState)
				.permit(ChopsClientTrigger.DlcWorkOverTrigger, OverallState.IdleDiscoveryDoneState);
			// Every OverallCommand is ignored in ChopsBrokenCancelingState. ChopsBrokenIdleState
			// ignores every command except StartDiscoveryCommand, which keeps the guarded permit
			// set above, so that trigger has one behaviour, not an ignore and a permit.
			OverallCommand[] overallCommandArray = OverallCommand.values();
			int num1 = overallCommandArray.Length;
			int num2 = 0;
			Action1 refAction;
			while (num2 < num1)
			{
				OverallCommand overallCommand = overallCommandArray[num2];
				config.configure(OverallState.ChopsBrokenCancelingState).ignore(overallCommand);
				if (overallCommand != OverallCommand.StartDiscoveryCommand)
				{
					config.configure(OverallState.ChopsBrokenIdleState).ignore(overallCommand);
				}
				++num2;
			}
			// The mirror rule for client triggers: ChopsBrokenIdleState ignores them all.
			// ChopsBrokenCancelingState ignores all except EngineShutdownOverTrigger, its only
			// exit, to ChopsBrokenIdleState.
			ChopsClientTrigger[] chopsClientTriggerArray = ChopsClientTrigger.values();
			int num3 = chopsClientTriggerArray.Length;
			num2 = 0;
			while (num2 < num3)
			{
				ChopsClientTrigger chopsClientTrigger = chopsClientTriggerArray[num2];
				config.configure(OverallState.ChopsBrokenIdleState).ignore(chopsClientTrigger);
				if (chopsClientTrigger != ChopsClientTrigger.EngineShutdownOverTrigger)
				{
					config.configure(OverallState.ChopsBrokenCancelingState).ignore(chopsClientTrigger);
				}
				++num2;
			}
			config.configure(OverallState.ChopsBrokenCancelingState)
				.onEntry(ReflectionAction.bind(handlers, "onChopsBrokeCancel"));
			// onChopsCancel is bound as a one-argument entry action that receives the entering
			// transition. It is shared by both canceling states, so one handler serves discovery
			// and DLC-work cancels.
			refAction = ReflectionAction1.bindTransitionArg(handlers, "onChopsCancel", TRANSITION_TYPE_TOKEN);
			config.configure(OverallState.CancelingDiscoveryState)
				.onEntry(refAction);
			config.configure(OverallState.CancelingDlcWorkState)
				.onEntry(refAction);
			config.configure(OverallState.ChopsBrokenCancelingState)
				.permit(ChopsClientTrigger.EngineShutdownOverTrigger, OverallState.ChopsBrokenIdleState);
			config.configure(OverallState.ChopsBrokenIdleState)
				.onEntry(ReflectionAction.bind(handlers, "onChopsBroken"));
			// Cancel from DLC work or from the discovered idle state goes to
			// CancelingDlcWorkState, and from DiscoveryNotDoneState to CancelingDiscoveryState.
			// Repeated cancels inside either canceling state are ignored.
			config.configure(OverallState.WorkingOnDlcsState)
				.permit(OverallCommand.CancelCommand, OverallState.CancelingDlcWorkState);
			config.configure(OverallState.IdleDiscoveryDoneState)
				.permit(OverallCommand.CancelCommand, OverallState.CancelingDlcWorkState);
			config.configure(OverallState.DiscoveryNotDoneState)
				.permit(OverallCommand.CancelCommand, OverallState.CancelingDiscoveryState);
			config.configure(OverallState.CancelingDiscoveryState)
				.ignore(OverallCommand.CancelCommand);
			config.configure(OverallState.CancelingDlcWorkState)
				.ignore(OverallCommand.CancelCommand);
			// CancelingDlcWorkState returns to IdleDiscoveryDoneState on either DlcWorkOverTrigger
			// or EngineShutdownOverTrigger. Whichever arrives first ends the cancel.
			config.configure(OverallState.CancelingDlcWorkState)
				.permit(ChopsClientTrigger.DlcWorkOverTrigger, OverallState.IdleDiscoveryDoneState);
			// A discovery that still reports CompletedValue after a cancel lands in
			// DiscoveryNotDoneState, not DiscoverySuccessState, so a cancelled run is never
			// treated as a finished discovery.
			config.configure(OverallState.CancelingDiscoveryState)
				.permit(DiscoveryState.CompletedValue, OverallState.DiscoveryNotDoneState);
			config.configure(OverallState.CancelingDlcWorkState)
				.permit(ChopsClientTrigger.EngineShutdownOverTrigger, OverallState.IdleDiscoveryDoneState);
			config.configure(OverallState.CancelingDiscoveryState)
				.permit(ChopsClientTrigger.EngineShutdownOverTrigger, OverallState.DiscoveryNotDoneState);
			// Both idle states ignore a shutdown notice, so one arriving with nothing to cancel
			// does not reach the unhandled handler.
			config.configure(OverallState.IdleDiscoveryDoneState)
				.ignore(ChopsClientTrigger.EngineShutdownOverTrigger);
			config.configure(OverallState.DiscoveryNotDoneState)
				.ignore(ChopsClientTrigger.EngineShutdownOverTrigger);
			// Gives every state in DiscoveringStates a cancel path. CancelingDiscoveryState is
			// skipped because it already ignores CancelCommand, and a permit would give it two
			// behaviours for one trigger.
			Iterator iterator1 = OverallState.DiscoveringStates.iterator();
			while (iterator1.hasNext())
			{
				OverallState overallState = (OverallState)iterator1.next();
				if (overallState != OverallState.CancelingDiscoveryState)
				{
					config.configure(overallState).permit(OverallCommand.CancelCommand, OverallState.CancelingDiscoveryState);
				}
			}
			// Engine progress reports can still arrive after a cancel starts. Ignoring every
			// working DiscoveryState here keeps the machine in CancelingDiscoveryState until
			// CompletedValue or shutdown.
			Iterator iterator2 = DiscoveryState.WorkingStateSet.iterator();
			while (iterator2.hasNext())
			{
				DiscoveryState discoveryState = (DiscoveryState)iterator2.next();
				config.configure(OverallState.CancelingDiscoveryState).ignore(discoveryState);
			}
			FsmFactoryUtil.configureFatalErrorTrigger(config);
			return config;
		}

		internal static com.github.oxo42.stateless4j.StateMachineConfig getDlcStateMachineConfig(
			com.minotec.chops.values.ChopsDlcToProductBindingKey dlcKey, 
			ChopsDlcStateHandlers handlers)
		{
			com.github.oxo42.stateless4j.StateMachineConfig config = new com.github.oxo42.stateless4j.StateMachineConfig();
			// Bound first, with this DLC's key, before any state configuration.
			FsmFactoryUtil.bindAllStatesHandler(dlcKey, handlers, config);
			// Each idle state other than IdleState becomes its substate, so the UpdateType
			// triggers configured on IdleState below also apply in all of them through superstate
			// lookup.
			Iterator iterator1 = InstallState.IdleStates.iterator();
			while (iterator1.hasNext())
			{
				InstallState installState = (InstallState)iterator1.next();
				if (installState != InstallState.IdleState)
				{
					config.configure(installState).substateOf(InstallState.IdleState);
				}
			}
			// permitDynamic chooses the destination when the trigger fires. The chooser is a
			// DlcInstallStateCheck built with a candidate state, the handlers and this DLC's key.
			// Rollback and Update both name UpdateRequiredState; the chained variants name the
			// chained states.
			config.configure(InstallState.IdleState)
				.permitDynamic(
					UpdateType.NewInstance, 
					new DlcInstallStateCheck(InstallState.InstallAvailableState, handlers, dlcKey));
			config.configure(InstallState.IdleState)
				.permitDynamic(
					UpdateType.RollbackInstance, 
					new DlcInstallStateCheck(InstallState.UpdateRequiredState, handlers, dlcKey));
			config.configure(InstallState.IdleState)
				.permitDynamic(
					UpdateType.UpdateInstance, 
					new DlcInstallStateCheck(InstallState.UpdateRequiredState, handlers, dlcKey));
			// Fixed destinations: no-update goes straight to an installed state and an unknown
			// report to UnknownState. Unchained uninstall reports go to UpdateRequiredState.
			config.configure(InstallState.IdleState)
				.permit(UpdateType.NoUpdateInstance, InstallState.InstalledState);
			config.configure(InstallState.IdleState)
				.permitDynamic(
					UpdateType.NewChainedInstance, 
					new DlcInstallStateCheck(InstallState.InstallAvailableChainedState, handlers, dlcKey));
			config.configure(InstallState.IdleState)
				.permitDynamic(
					UpdateType.RollbackChainedInstance, 
					new DlcInstallStateCheck(InstallState.UpdateRequiredChainedState, handlers, dlcKey));
			config.configure(InstallState.IdleState)
				.permitDynamic(
					UpdateType.UpdateChainedInstance, 
					new DlcInstallStateCheck(InstallState.UpdateRequiredChainedState, handlers, dlcKey));
			config.configure(InstallState.IdleState)
				.permit(UpdateType.NoUpdateChainedInstance, InstallState.InstalledChainedState);
			config.configure(InstallState.IdleState)
				.permit(UpdateType.UninstallInstance, InstallState.UpdateRequiredState);
			config.configure(InstallState.IdleState)
				.permit(UpdateType.UnknownInstance, InstallState.UnknownState);
			// Substate links let UpdateRequiredState use InstallAvailableState's InstallCommand
			// and UpdateAboutToStart permits, and the chained pair share the same way. For
			// example, InstallCommand in UpdateRequiredState leads to UpdatingState. The chained
			// states have no InstallCommand permit; they move only when the engine reports
			// UpdateAboutToStart.
			config.configure(InstallState.UpdateRequiredState).substateOf(InstallState.InstallAvailableState);
			config.configure(InstallState.UpdateRequiredChainedState).substateOf(InstallState.InstallAvailableChainedState);
			// InstallCommand enters UpdatingState, whose entry calls onInstallDlc. The engine's
			// UpdateAboutToStartValue then moves it to InstallingState. InstallAvailableState also
			// accepts that value directly, for updates the engine starts without a command.
			config.configure(InstallState.InstallAvailableState)
				.permit(DlcCommand.InstallCommand, InstallState.UpdatingState);
			config.configure(InstallState.UpdatingState)
				.permit(UpdateState.UpdateAboutToStartValue, InstallState.InstallingState);
			config.configure(InstallState.InstallAvailableChainedState)
				.permit(UpdateState.UpdateAboutToStartValue, InstallState.InstallingChainedState);
			config.configure(InstallState.InstallAvailableState)
				.permit(UpdateState.UpdateAboutToStartValue, InstallState.InstallingState);
			// Progress reports are ignored in all four installing and repairing states, so only
			// terminal UpdateState values change the state.
			Iterator iterator2 = UpdateState.WorkingStateSet.iterator();
			while (iterator2.hasNext())
			{
				UpdateState updateState = (UpdateState)iterator2.next();
				config.configure(InstallState.InstallingState).ignore(updateState);
				config.configure(InstallState.InstallingChainedState).ignore(updateState);
				config.configure(InstallState.RepairingState).ignore(updateState);
				config.configure(InstallState.RepairingChainedState).ignore(updateState);
			}
			// A failed or cancelled install goes back through the dynamic check with
			// UpdateRequiredState, or the chained version, as its candidate.
			config.configure(InstallState.InstallingState)
				.permitDynamic(
					UpdateState.UpdateNotPossibleValue, 
					new DlcInstallStateCheck(InstallState.UpdateRequiredState, handlers, dlcKey));
			config.configure(InstallState.InstallingChainedState)
				.permitDynamic(
					UpdateState.UpdateNotPossibleValue, 
					new DlcInstallStateCheck(InstallState.UpdateRequiredChainedState, handlers, dlcKey));
			config.configure(InstallState.InstallingState)
				.permitDynamic(
					UpdateState.CancelledValue, 
					new DlcInstallStateCheck(InstallState.UpdateRequiredState, handlers, dlcKey));
			config.configure(InstallState.InstallingChainedState)
				.permitDynamic(
					UpdateState.CancelledValue, 
					new DlcInstallStateCheck(InstallState.UpdateRequiredChainedState, handlers, dlcKey));
			// ErrorState ignores a late CompletedValue so it does not reach the unhandled-trigger
			// handler.
			config.configure(InstallState.ErrorState)
				.ignore(UpdateState.CompletedValue);
			config.configure(InstallState.InstallingState)
				.permit(UpdateState.CompletedValue, InstallState.InstalledState);
			config.configure(InstallState.InstallingChainedState)
				.permit(UpdateState.CompletedValue, InstallState.InstalledChainedState);
			// UninstallCommand from InstalledState or UpdateRequiredState enters
			// UninstallRequestedState, whose entry calls onUninstallDlc. The engine's AboutToStart
			// then moves it to UninstallingState. UpdateRequiredChainedState is a substate of
			// InstallAvailableChainedState, not of UpdateRequiredState, so it does not receive
			// these command permits.
			config.configure(InstallState.InstalledState)
				.permit(DlcCommand.UninstallCommand, InstallState.UninstallRequestedState);
			config.configure(InstallState.UpdateRequiredState)
				.permit(DlcCommand.UninstallCommand, InstallState.UninstallRequestedState);
			config.configure(InstallState.UpdateRequiredState)
				.permit(DlcCommand.RepairCommand, InstallState.RepairAboutToStartState);
			config.configure(InstallState.UninstallRequestedState)
				.permit(UninstallState.AboutToStartState, InstallState.UninstallingState);
			config.configure(InstallState.InstalledChainedState)
				.permit(UninstallState.AboutToStartState, InstallState.UninstallingChainedState);
			// Installed states also accept an uninstall the engine starts on its own, skipping the
			// requested step.
			config.configure(InstallState.InstalledState)
				.permit(UninstallState.AboutToStartState, InstallState.UninstallingState);
			config.configure(InstallState.InstalledState)
				.permit(DlcCommand.RepairCommand, InstallState.RepairAboutToStartState);
			config.configure(InstallState.InstalledChainedState)
				.permit(DlcCommand.RepairCommand, InstallState.RepairChainedAboutToStartState);
			// A chained installed DLC that the engine starts updating moves to
			// InstallingChainedState, so it keeps its chained status.
			config.configure(InstallState.InstalledChainedState)
				.permit(UpdateState.UpdateAboutToStartValue, InstallState.InstallingChainedState);
			// Repair flows like install: the RepairAboutToStart states call onRepairDlc on entry,
			// UpdateAboutToStartValue moves to repairing, CompletedValue returns to the matching
			// installed state, and failure or cancel uses the dynamic check.
			config.configure(InstallState.RepairAboutToStartState)
				.permit(UpdateState.UpdateAboutToStartValue, InstallState.RepairingState);
			config.configure(InstallState.RepairingState)
				.permit(UpdateState.CompletedValue, InstallState.InstalledState);
			config.configure(InstallState.RepairingState)
				.permitDynamic(
					UpdateState.UpdateNotPossibleValue, 
					new DlcInstallStateCheck(InstallState.UpdateRequiredState, handlers, dlcKey));
			config.configure(InstallState.RepairingState)
				.permitDynamic(
					UpdateState.CancelledValue, 
					new DlcInstallStateCheck(InstallState.UpdateRequiredState, handlers, dlcKey));
			config.configure(InstallState.RepairChainedAboutToStartState)
				.permit(UpdateState.UpdateAboutToStartValue, InstallState.RepairingChainedState);
			config.configure(InstallState.RepairingChainedState)
				.permit(UpdateState.CompletedValue, InstallState.InstalledChainedState);
			config.configure(InstallState.RepairingChainedState)
				.permitDynamic(
					UpdateState.UpdateNotPossibleValue, 
					new DlcInstallStateCheck(InstallState.UpdateRequiredChainedState, handlers, dlcKey));
			config.configure(InstallState.RepairingChainedState)
				.permitDynamic(
					UpdateState.CancelledValue, 
					new DlcInstallStateCheck(InstallState.UpdateRequiredChainedState, handlers, dlcKey));
			// Uninstall progress reports are ignored while uninstalling. Only failed,
			// premature-exit or completed reports move the machine.
			Iterator iterator3 = UninstallState.WorkingStateSet.iterator();
			while (iterator3.hasNext())
			{
				UninstallState uninstallState = (UninstallState)iterator3.next();
				config.configure(InstallState.UninstallingState).ignore(uninstallState);
				config.configure(InstallState.UninstallingChainedState).ignore(uninstallState);
			}
			// A failed or interrupted uninstall leaves the DLC needing an update, and chained DLCs
			// stay chained.
			config.configure(InstallState.UninstallingState)
				.permit(UninstallState.FailedState, InstallState.UpdateRequiredState);
			config.configure(InstallState.UninstallingState)
				.permit(UninstallState.PrematureExitState, InstallState.UpdateRequiredState);
			config.configure(InstallState.UninstallingChainedState)
				.permit(UninstallState.FailedState, InstallState.UpdateRequiredChainedState);
			config.configure(InstallState.UninstallingChainedState)
				.permit(UninstallState.PrematureExitState, InstallState.UpdateRequiredChainedState);
			// A finished uninstall from either variant ends in NotDiscoveredState, so the chained
			// distinction is dropped here.
			config.configure(InstallState.UninstallingState)
				.permit(UninstallState.CompletedState, InstallState.NotDiscoveredState);
			config.configure(InstallState.UninstallingChainedState)
				.permit(UninstallState.CompletedState, InstallState.NotDiscoveredState);
			// These entry actions are bound with dlcKey as their argument, so one handlers object
			// can serve many DLC machines and still know which DLC each call is for.
			config.configure(InstallState.NotDiscoveredState)
				.onEntry(
					ReflectionActionWithArg.bindArg(
						handlers, 
						"onEnterDlcNotDiscovered", 
						dlcKey));
			config.configure(InstallState.UninstallRequestedState)
				.onEntry(
					ReflectionActionWithArg.bindArg(
						handlers, 
						"onUninstallDlc", 
						dlcKey));
			config.configure(InstallState.UpdatingState)
				.onEntry(
					ReflectionActionWithArg.bindArg(
						handlers, 
						"onInstallDlc", 
						dlcKey));
			config.configure(InstallState.RepairAboutToStartState)
				.onEntry(
					ReflectionActionWithArg.bindArg(
						handlers, 
						"onRepairDlc", 
						dlcKey));
			// The chained repair start uses the same onRepairDlc handler as the unchained one.
			// Only the following Repairing state differs.
			config.configure(InstallState.RepairChainedAboutToStartState)
				.onEntry(
					ReflectionActionWithArg.bindArg(
						handlers, 
						"onRepairDlc", 
						dlcKey));
			return config;
		}

		/// <summary>
		/// A single instance per class, shared by every overall config this factory builds.
		/// </summary>
		private static readonly Transition TRANSITION_TYPE_TOKEN;
	}
}
