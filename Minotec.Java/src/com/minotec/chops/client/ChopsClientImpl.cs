// Written for the build (not in the decompiled sources): the chops client, from its callers. It is the
// ChopsClient facade, the EngineCallbackAggregation the engine listeners report to, and the handlers the state
// machines of ChopsStateMachineFactory call (by name, so those are public); its inner classes are in
// com/github/oxo42/stateless4j/triggers/Banneker.cs. One overall machine and one machine per DLC are changed under
// one lock, and after each change the new ChopsStateImpl goes to the listeners through ChopsTransitionPublisher.
using com.github.oxo42.stateless4j;
using com.github.oxo42.stateless4j.delegates;
using com.github.oxo42.stateless4j.transitions;
using com.google.common.collect;
using com.minotec.chops.clientmodel;
using com.minotec.chops.constants;
using com.minotec.chops.engine;
using com.minotec.chops.engine.impl;
using com.minotec.chops.enginemodel;
using com.minotec.chops.progress;
using com.minotec.chops.values;
using ikvm.@internal;
using org.slf4j;
using Iterator = java.util.Iterator;

namespace com.minotec.chops.client
{
	public class ChopsClientImpl : java.lang.Object, ChopsClient, EngineCallbackAggregation, ChopsOverallStateHandlers, ChopsDlcStateHandlers
	{
		private static readonly Logger log = LoggerFactory.getLogger(ClassLiteral<ChopsClientImpl>.Value);

		/// <summary>
		/// Guards overallMachine, dlcMachines, mutableState and state, and every fire and
		/// publishState runs inside it. C# locks are reentrant, so a handler the machines call
		/// during a fire can fire again on the same thread, for example onDlcStateEntry calling
		/// fireOverallMachine.
		/// </summary>
		private readonly object fsmLock = new object();

		private readonly ChopsClientConfig config;

		private readonly ChopsEngine engine;

		private readonly MutableChopsState mutableState = new MutableChopsState();

		/// <summary>
		/// Kept in key order, so publishState builds its DLC map in that order. Keys come from the
		/// config and from fireDlcTriggerWithRegister; onChopsBroken replaces entries, but no code
		/// here removes one.
		/// </summary>
		private readonly java.util.TreeMap dlcMachines = new java.util.TreeMap();

		private readonly StateMachine overallMachine;

		private readonly ChopsTransitionListeners listeners;

		private readonly ChopsTransitionPublisher publisher;

		/// <summary>
		/// The last published state. It starts as EMPTY so the constructor's first publishState is
		/// compared against it.
		/// </summary>
		private ChopsStateImpl state = ChopsStateImpl.EMPTY;

		public ChopsClientImpl(ChopsClientConfig config)
			: this(config, new ChopsEngineImpl(config))
		{
		}

		/// <summary>Every DLC of the config starts with a machine in its state; DLCs found installed get one on discovery.</summary>
		public ChopsClientImpl(ChopsClientConfig config, ChopsEngine engine)
		{
			this.config = config;
			this.engine = engine;
			listeners = new ChopsTransitionListeners(config.getStateListeners());
			publisher = new ChopsTransitionPublisher(state, listeners, config.getClientFlags().contains(ChopsClientFlags.SendChopsStateInSameThreadValue));
			// The machine gets this object as its handlers. It has to exist before publishState,
			// which reads its state and the overall progress.
			overallMachine = ChopsStateMachineFactory.getOverallMachine(this);
			Iterator iterator = config.getDlcInstallStateMap().entrySet().iterator();
			while (iterator.hasNext())
			{
				java.util.Map.Entry entry = (java.util.Map.Entry)iterator.next();
				dlcMachines.put(entry.getKey(), ChopsStateMachineFactory.getDlcMachine((ChopsDlcToProductBindingKey)entry.getKey(), this, (InstallState)entry.getValue()));
			}
			// publishState runs under the lock because getOverallProgress, which it calls, reads
			// the same fields as every other locked path.
			lock (fsmLock)
			{
				publishState();
			}
		}

		/// <summary>Stops the listener thread and, on a thread of its own, the engine.</summary>
		public virtual void shutdown()
		{
			publisher.shutdown();
			shutdownEngine(false);
		}

		public virtual ChopsState getState()
		{
			lock (fsmLock)
			{
				return state;
			}
		}

		public virtual bool canFireCommand(OverallCommand oc)
		{
			lock (fsmLock)
			{
				return overallMachine.canFire(oc);
			}
		}

		public virtual void fireCommand(OverallCommand oc)
		{
			fireOverallMachine(oc);
		}

		/// <summary>DLC commands are accepted while the client is idle after a discovery or working on DLCs.</summary>
		public virtual bool canFireCommand(ChopsDlcToProductBindingKey key, DlcCommand dc)
		{
			lock (fsmLock)
			{
				StateMachine machine = (StateMachine)dlcMachines.get(key);
				// An unknown DLC gives false here, while fireCommand throws for it or ignores it.
				return machine != null && isDlcWorkAllowed() && machine.canFire(dc);
			}
		}

		public virtual void fireCommand(ChopsDlcToProductBindingKey key, DlcCommand dc)
		{
			lock (fsmLock)
			{
				StateMachine machine = (StateMachine)dlcMachines.get(key);
				if (machine == null)
				{
					if (!config.getClientFlags().contains(ChopsClientFlags.IgnoreCommandsOnUnknownDlcsValue))
						throw new java.lang.IllegalArgumentException(new java.lang.StringBuilder().append("Unknown DLC ").append(key).toString());
					log.warn("Ignoring {} for unknown DLC {}", dc, key);
					return;
				}
				// Outside the idle-after-discovery and working-on-DLCs states, the command goes to
				// onUnhandledDlcTrigger. Because it is a DlcCommand, that throws
				// IllegalStateException, or only logs if IgnoreCommandsInWrongState is set. A
				// throw leaves the lock before publishState runs.
				if (isDlcWorkAllowed())
					machine.fire(dc);
				else
					onUnhandledDlcTrigger(key, (InstallState)machine.getState(), dc);
				publishState();
			}
		}

		public virtual Progress getOverallProgress()
		{
			lock (fsmLock)
			{
				// While discovering, the overall progress is the discovery progress alone.
				// Otherwise it is built from the per-DLC install progress.
				if (((OverallState)overallMachine.getState()).isDiscovering())
					return mutableState.getDiscoveryProgress();
				java.util.TreeMap progress = mutableState.getDlcInstallProgress();
				if (progress.isEmpty())
					return SimpleProgress.ZeroProgress;
				// The last state's average while the DLC progress is unchanged, so that states stay equal.
				if (state.getProgress() is WeightedAverageProgress && state.getDlcInstallProgress().equals(progress))
					return state.getProgress();
				// When called from publishState, state is still the previous one. An unchanged
				// progress map therefore reuses the old object, and a new average is built only
				// when some DLC progress changed.
				return new WeightedAverageProgress(ImmutableList.copyOf(progress.values()));
			}
		}

		/// <summary>
		/// Listener changes go straight to the listener set and do not take fsmLock.
		/// </summary>
		public virtual void removeListener(ChopsStateListener csl)
		{
			listeners.removeListener(csl);
		}

		public virtual void addListener(ChopsStateListener csl)
		{
			listeners.addListener(csl);
		}

		public virtual void setDiscoveryResult(DiscoveryResult dr)
		{
			lock (fsmLock)
			{
				// Only stores the result and publishes nothing. processDiscoveryResult,
				// onUninstallDlc, startUpdate and isMediaAvailable read it later.
				mutableState.setDiscoveryResult(dr);
			}
		}

		public virtual void fireDiscoveryProgress(Progress p)
		{
			// The action and the publish happen under one lock, so listeners never see a state
			// between the two. The same holds for the other engine callbacks below.
			executeAndPublish(new SetDiscoveryProgressAction(this, p));
		}

		public virtual void fireOverallTrigger(DiscoveryCallback.DiscoveryState dcds)
		{
			fireOverallMachine(dcds);
		}

		public virtual void fireDlcTriggerWithRegister(ImmutableCollection ic, ChopsTrigger ct)
		{
			executeAndPublish(new FireDlcTriggerWithRegisterAction(this, ic, ct));
		}

		public virtual void fireDlcTrigger(ImmutableCollection ic, ChopsTrigger ct)
		{
			fireDlcTrigger(ic, ct, null);
		}

		public virtual void fireDlcTrigger(ImmutableCollection ic, ChopsTrigger ct, DlcError de)
		{
			executeAndPublish(new FireDlcTriggerAction(this, ic, ct, de));
		}

		public virtual void fireDlcProgress(ImmutableCollection ic, Progress p)
		{
			executeAndPublish(new SetDlcProgressAction(this, ic, p));
		}

		public virtual void fireOverallAutomaticTransition()
		{
			fireOverallMachine(ChopsClientTrigger.ImmediateTrigger);
		}

		public virtual void onOverallStateEntry(Transition t)
		{
			log.debug("overall state {} -> {} on {}", new object[] { t.getSource(), t.getDestination(), t.getTrigger() });
		}

		/// <summary>A command the state does not take is refused (or ignored, by flag); any other trigger breaks the client.</summary>
		public virtual void onUnhandledOverallTrigger(OverallState os, ChopsTrigger ct)
		{
			onUnhandledTrigger("client", os, ct, ct is OverallCommand);
		}

		/// <summary>Engine locks still open on the way into an idle state break the client unless the flag allows them.</summary>
		public virtual void onSomeIdleState()
		{
			// If the flag is set, open locks are tolerated and nothing fires.
			if (LockingUtil.getCurrentLocks().size() > 0 && !config.getClientFlags().contains(ChopsClientFlags.IgnoreEngineLocksOnIdleTransitionValue))
			{
				log.error("Chops engine locks open on the way into an idle state: {}", LockingUtil.getCurrentLocks());
				fireOverallMachine(ChopsClientTrigger.ChopsBrokeTrigger);
			}
		}

		public virtual void startDiscovery()
		{
			// Progress is reset before the engine starts, so the first state published during
			// discovery shows zero rather than the last run's value.
			mutableState.setDiscoveryProgress(SimpleProgress.ZeroProgress);
			try
			{
				engine.startDiscovery(new EngineDiscoveryListener(this));
			}
			catch (java.lang.RuntimeException e)
			{
				// An engine that throws on start breaks the overall machine instead of leaving it
				// waiting in discovery.
				engineRefused("discovery", null, e);
			}
		}

		public virtual void onIdleDiscoveredState()
		{
			log.info("Chops idle after discovery, DLC machines: {}", dlcMachines);
		}

		/// <summary>Gives every DLC machine the update type the discovery found for it.</summary>
		public virtual void processDiscoveryResult()
		{
			DiscoveryResult result = mutableState.getDiscoveryResult();
			mutableState.setDlcParents(result.getChainedDlcParentMap());
			updateDlcVersions(result);
			// Each UpdateInfo's update type is fired as a trigger on its DLC's machine, and each
			// fire publishes. A DLC without a machine has its trigger dropped with a debug log.
			Iterator iterator = result.getAllUpdateInfos().values().iterator();
			while (iterator.hasNext())
			{
				UpdateInfo info = (UpdateInfo)iterator.next();
				fireDlcTrigger(info.getProductDlc(), info.getUpdateType(), null);
			}
		}

		public virtual void onChopsCancel(Transition t)
		{
			shutdownEngine(true);
		}

		public virtual void onChopsBrokeCancel()
		{
			shutdownEngine(true);
		}

		/// <summary>DLCs the engine left in a working state go to ERROR, from where the next discovery moves them on.</summary>
		public virtual void onChopsBroken()
		{
			java.util.ArrayList stuck = new java.util.ArrayList();
			Iterator iterator = dlcMachines.entrySet().iterator();
			// Keys are gathered first and replaced afterwards. Their progress entries are dropped
			// so the overall average no longer counts them, and each replacement machine starts
			// directly in ErrorState.
			while (iterator.hasNext())
			{
				java.util.Map.Entry entry = (java.util.Map.Entry)iterator.next();
				if (((InstallState)((StateMachine)entry.getValue()).getState()).isWorking())
					stuck.add(entry.getKey());
			}
			iterator = stuck.iterator();
			while (iterator.hasNext())
			{
				ChopsDlcToProductBindingKey key = (ChopsDlcToProductBindingKey)iterator.next();
				mutableState.getDlcInstallProgress().remove(key);
				dlcMachines.put(key, ChopsStateMachineFactory.getDlcMachine(key, this, InstallState.ErrorState));
			}
			log.error("Chops client broken; DLCs stopped in ERROR: {}", stuck);
		}

		public virtual void onEnterDlcNotDiscovered(ChopsDlcToProductBindingKey key)
		{
			DiscoveryResult result = mutableState.getDiscoveryResult();
			// Versions are recomputed only when setNotIntalled returns true.
			if (result != null && result.setNotIntalled(key))
				updateDlcVersions(result);
		}

		/// <summary>
		/// A DLC that starts working starts the overall DLC work; the last one to stop ends it. A finished install
		/// counts the DLC as installed in the discovery result.
		/// </summary>
		public virtual void onDlcStateEntry(ChopsDlcToProductBindingKey key, Transition t)
		{
			InstallState target = (InstallState)t.getDestination();
			// For example, a DLC entering an installing state gets zero progress if it had none.
			// If the client was idle after discovery, the overall machine moves to DLC work. An
			// existing progress entry is kept.
			if (target.isWorking())
			{
				if (!mutableState.getDlcInstallProgress().containsKey(key))
					mutableState.getDlcInstallProgress().put(key, SimpleProgress.ZeroProgress);
				if (overallMachine.getState() == OverallState.IdleDiscoveryDoneState)
					fireOverallMachine(ChopsClientTrigger.StartDlcWorkTrigger);
				return;
			}
			// Any non-working target ends the DLC's progress entry. With two DLCs installing, the
			// first to finish still leaves the other working, so DlcWorkOverTrigger does not fire
			// yet.
			mutableState.getDlcInstallProgress().remove(key);
			if (target.isInstalled() && ((InstallState)t.getSource()).isInstalling())
			{
				DiscoveryResult result = mutableState.getDiscoveryResult();
				// setNotIntalled runs before setInstalled, so the discovery result records the DLC
				// as installed and updateDlcVersions reflects it.
				result.setNotIntalled(key);
				result.setInstalled(key);
				updateDlcVersions(result);
			}
			if (((OverallState)overallMachine.getState()).isWorkingOnDlcs() && !isAnyDlcWorking())
				fireOverallMachine(ChopsClientTrigger.DlcWorkOverTrigger);
		}

		public virtual void onUnhandledDlcTrigger(ChopsDlcToProductBindingKey key, InstallState @is, ChopsTrigger ct)
		{
			onUnhandledTrigger(key.toString(), @is, ct, ct is DlcCommand);
		}

		public virtual void onInstallDlc(ChopsDlcToProductBindingKey key)
		{
			startUpdate(key, false);
		}

		public virtual void onRepairDlc(ChopsDlcToProductBindingKey key)
		{
			startUpdate(key, true);
		}

		public virtual void onUninstallDlc(ChopsDlcToProductBindingKey key)
		{
			DiscoveryResult result = mutableState.getDiscoveryResult();
			try
			{
				// Uninstall uses the current DLC key, while startUpdate uses the target key. An
				// empty returned collection counts as a refusal just like an exception, and both
				// break the client.
				if (!engine.startUninstall(result, ImmutableList.of(result.getCurrentProductUpdateInfo(key).getCurrentDlcKey()), new EngineUninstallListener(this)).isEmpty())
					return;
			}
			catch (java.lang.RuntimeException e)
			{
				engineRefused("uninstall", key, e);
				return;
			}
			engineRefused("uninstall", key, null);
		}

		/// <summary>Content to fetch needs the network or a sideload package; content already here needs neither.</summary>
		public virtual bool isMediaAvailable(ChopsDlcToProductBindingKey key)
		{
			DiscoveryResult result = mutableState.getDiscoveryResult();
			// The update type's ordinal is mapped through UpdateTypeOrdinalMap to these case
			// numbers. Cases 4 to 9 need the client to be online or the DLC to be sideloadable,
			// and any number not listed gives false.
			switch (UpdateTypeOrdinalMap.ordinals[result.getCurrentProductUpdateInfo(key).getUpdateType().ordinal()])
			{
				case 2:
				case 3:
				case 10:
					return true;
				case 4:
				case 5:
				case 6:
				case 7:
				case 8:
				case 9:
					return !result.isOffline() || result.isSideloadable(key);
				default:
					return false;
			}
		}

		internal virtual void fireDlcTrigger(ChopsDlcToProductBindingKey key, ChopsTrigger trigger, DlcError error)
		{
			lock (fsmLock)
			{
				StateMachine machine = (StateMachine)dlcMachines.get(key);
				if (machine == null)
				{
					log.debug("No machine for DLC {}, {} dropped", key, trigger);
					return;
				}
				// The error is stored before the fire, so the state published after it carries the
				// error, or null from the two-argument callers.
				mutableState.setDlcError(key, error);
				machine.fire(trigger);
				publishState();
			}
		}

		private void fireDlcTriggerWithRegister(ChopsDlcToProductBindingKey key, ChopsTrigger trigger)
		{
			// A DLC first seen in engine callbacks gets a machine starting in NotDiscoveredState,
			// and the trigger then moves it on. This runs under the lock taken by
			// executeAndPublish.
			if (!dlcMachines.containsKey(key))
				dlcMachines.put(key, ChopsStateMachineFactory.getDlcMachine(key, this, InstallState.NotDiscoveredState));
			fireDlcTrigger(key, trigger, null);
		}

		private void fireOverallMachine(ChopsTrigger trigger)
		{
			lock (fsmLock)
			{
				overallMachine.fire(trigger);
				publishState();
			}
		}

		private void executeAndPublish(Action action)
		{
			lock (fsmLock)
			{
				action.doIt();
				publishState();
			}
		}

		/// <summary>Keeps the new state and sends it to the listeners when it differs (ChopsStateImpl.equals) from the last one.</summary>
		private void publishState()
		{
			// Every caller holds fsmLock.
			ImmutableMap.Builder dlcStates = ImmutableMap.builder();
			Iterator iterator = dlcMachines.entrySet().iterator();
			while (iterator.hasNext())
			{
				java.util.Map.Entry entry = (java.util.Map.Entry)iterator.next();
				dlcStates.put(entry.getKey(), ((StateMachine)entry.getValue()).getState());
			}
			ChopsStateImpl newState = new ChopsStateImpl((OverallState)overallMachine.getState(), dlcStates.build(), ImmutableMap.copyOf(mutableState.getDlcInstallProgress()),
				mutableState.getDlcError(), mutableState.getDlcParents(), mutableState.getTargetDlcVersions(), mutableState.getCurrentDlcVersions(), getOverallProgress());
			ChopsStateImpl previous = state;
			state = newState;
			// A trigger that changes nothing visible, such as a repeated progress value, sends no
			// event.
			if (!newState.equals(previous))
				publisher.sendStateTransitionEvent(newState);
		}

		private bool isDlcWorkAllowed()
		{
			object overall = overallMachine.getState();
			// The overall states are compared by reference to these two constants.
			return overall == OverallState.IdleDiscoveryDoneState || overall == OverallState.WorkingOnDlcsState;
		}

		private bool isAnyDlcWorking()
		{
			Iterator iterator = dlcMachines.values().iterator();
			while (iterator.hasNext())
			{
				if (((InstallState)((StateMachine)iterator.next()).getState()).isWorking())
					return true;
			}
			return false;
		}

		private void updateDlcVersions(DiscoveryResult result)
		{
			ImmutableMap.Builder target = ImmutableMap.builder();
			ImmutableMap.Builder current = ImmutableMap.builder();
			Iterator iterator = result.getAllUpdateInfos().values().iterator();
			while (iterator.hasNext())
			{
				UpdateInfo info = (UpdateInfo)iterator.next();
				// Only valid versions go into the maps, so a DLC with an invalid target version is
				// simply absent from the target map.
				if (info.getTargetDlcVersion().isValid())
					target.put(info.getProductDlc(), info.getTargetDlcVersion());
				if (info.getCurrentlyInstalledVersion().isValid())
					current.put(info.getProductDlc(), info.getCurrentlyInstalledVersion());
			}
			mutableState.setTargetDlcVersions(target.build());
			mutableState.setCurrentDlcVersions(current.build());
		}

		private void startUpdate(ChopsDlcToProductBindingKey key, bool recheckIntegrity)
		{
			DiscoveryResult result = mutableState.getDiscoveryResult();
			try
			{
				// recheckIntegrity is true only when called from onRepairDlc. A refusal is handled
				// as in onUninstallDlc.
				if (!engine.startUpdate(result, ImmutableList.of(result.getCurrentProductUpdateInfo(key).getTargetDlcKey()), new EngineUpdateListener(this), recheckIntegrity).isEmpty())
					return;
			}
			catch (java.lang.RuntimeException e)
			{
				engineRefused("update", key, e);
				return;
			}
			engineRefused("update", key, null);
		}

		private void engineRefused(string work, ChopsDlcToProductBindingKey key, System.Exception e)
		{
			// e is null when the engine returned an empty collection instead of throwing.
			log.error("Chops engine did not start {} {}: {}", new object[] { work, key, e });
			fireOverallMachine(ChopsClientTrigger.ChopsBrokeTrigger);
		}

		private void onUnhandledTrigger(string machine, object state, ChopsTrigger trigger, bool command)
		{
			// Non-command triggers come from the engine or the client itself and break the client.
			// Commands come from callers, who get the exception unless IgnoreCommandsInWrongState
			// is set.
			if (!command)
			{
				log.error("Unexpected {} in state {} of {}", new object[] { trigger, state, machine });
				fireOverallMachine(ChopsClientTrigger.ChopsBrokeTrigger);
			}
			else if (config.getClientFlags().contains(ChopsClientFlags.IgnoreCommandsInWrongStateValue))
				log.warn("Ignoring {} in state {} of {}", new object[] { trigger, state, machine });
			else
				throw new java.lang.IllegalStateException(new java.lang.StringBuilder().append("Command ").append(trigger).append(" not accepted in state ").append(state).append(" of ").append(machine).toString());
		}

		private void shutdownEngine(bool fireTriggerAfterShutdown)
		{
			// Thread.start returns at once, so the calling handler does not wait for the engine to
			// stop while it holds fsmLock. The flag is true from the two cancel handlers and false
			// from shutdown.
			new java.lang.Thread(new ShutdownEngineRunnable(this, fireTriggerAfterShutdown), "chops-engine-shutdown").start();
		}

		/// <summary>
		/// These static accessors give code outside this class its private members.
		/// InvokeFireOverallMachine takes fsmLock the same way fireOverallMachine does.
		/// </summary>
		internal static ChopsEngine GetEngine(ChopsClientImpl client)
		{
			return client.engine;
		}

		internal static Logger GetLog()
		{
			return log;
		}

		internal static MutableChopsState GetMutableState(ChopsClientImpl client)
		{
			return client.mutableState;
		}

		internal static void InvokeFireOverallMachine(ChopsClientImpl client, ChopsTrigger trigger)
		{
			client.fireOverallMachine(trigger);
		}

		internal static void InvokeFireDlcTriggerWithRegister(ChopsClientImpl client, ChopsDlcToProductBindingKey key, ChopsTrigger trigger)
		{
			client.fireDlcTriggerWithRegister(key, trigger);
		}
	}
}
