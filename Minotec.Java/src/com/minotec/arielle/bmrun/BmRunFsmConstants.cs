/*
 * Builds, once at class load, the immutable set of transitions that the Android benchmark-run
 * state machine allows. Each transition holds a source state, an event type and a target state,
 * and some are also marked ReturnControlValue. Two helpers cover the common waiting pattern. A
 * waiting state stays put, marked ReturnControlValue, on internal, polling-timer and
 * activity-resume events, and on those same three events it may move to a given next state. The
 * set runs from NotStartedState through optional DLC install, initialization and precondition
 * waiting, into a per-workload loop, and ends in BenchmarkCompletedState, which only loops to
 * itself.
 */
using System;
using System.Runtime.CompilerServices;
using com.minotec.arielle.model;
using com.google.common.collect;
using java.util;

namespace com.minotec.arielle.bmrun
{
	public class BmRunFsmConstants : java.lang.Object
	{
		/// <summary>
		/// Built in the static constructor and exposed read-only through
		/// ANDROID_ALLOWED_TRANSITIONS.
		/// </summary>
		internal static ImmutableSet AllowedTransitions;

		public static ImmutableSet ANDROID_ALLOWED_TRANSITIONS
		{
			[global::System.Runtime.CompilerServices.SpecialName]
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return AllowedTransitions;
			}
		}

		/// <summary>
		/// Adds three exits from state to nextState, one for each waiting event type, and none of
		/// them carries a control flag.
		/// </summary>
		private static void amdroidStandardWaitExitStates(ArrayList transitions, BmRunExecutionFsmState state, BmRunExecutionFsmState nextState)
		{
			transitions.add(new BmRunFsmTransition(state, BmRunFsmEventType.InternalTransitionValue, nextState));
			transitions.add(new BmRunFsmTransition(state, BmRunFsmEventType.PollingTimerFiredValue, nextState));
			transitions.add(new BmRunFsmTransition(state, BmRunFsmEventType.BmRunActivityResumeValue, nextState));
		}

		/// <summary>
		/// Gives a waiting state three self-loops marked ReturnControlValue, followed by the three
		/// exits, for six entries in all.
		/// </summary>
		private static ArrayList androidStandardWaitTransitions(BmRunExecutionFsmState state, BmRunExecutionFsmState nextState)
		{
			// Sized for the three self-loops plus the three exits added below.
			ArrayList transitions = new ArrayList(6);
			transitions.add(new BmRunFsmTransition(state, BmRunFsmEventType.InternalTransitionValue, state, BmRunFsmTransition.FsmControl.ReturnControlValue));
			transitions.add(new BmRunFsmTransition(state, BmRunFsmEventType.PollingTimerFiredValue, state, BmRunFsmTransition.FsmControl.ReturnControlValue));
			transitions.add(new BmRunFsmTransition(state, BmRunFsmEventType.BmRunActivityResumeValue, state, BmRunFsmTransition.FsmControl.ReturnControlValue));
			amdroidStandardWaitExitStates(transitions, state, nextState);
			return transitions;
		}

		/// <summary>
		/// Adds exits only, for a waiting state whose self-loops already come from
		/// androidStandardWaitTransitions; it gives WaitBenchmarkPreconditionsState its extra
		/// targets.
		/// </summary>
		private static ArrayList androidStandardWaitExitTransitions(BmRunExecutionFsmState state, BmRunExecutionFsmState nextState)
		{
			ArrayList transitions = new ArrayList(6);
			amdroidStandardWaitExitStates(transitions, state, nextState);
			return transitions;
		}

		public BmRunFsmConstants()
		{
		}

		/// <summary>
		/// Runs once before the class is first used, so the set is complete whenever a caller reads
		/// it.
		/// </summary>
		static BmRunFsmConstants()
		{
			// WaitBenchmarkPreconditionsState can move to BeforeFirstWorkloadState, to
			// finalization or to either battery wait, and both battery waits return through
			// CloseBatteryWaitDialogState to the preconditions wait. WillRunNextWorkloadState
			// branches to the progress-screen wait, the cleanup wait, StartWorkloadState or
			// finalization. A started workload leaves on a watchdog or an added result, then
			// passes through the services wait to WorkloadResultAvailableState, which branches to
			// error, next workload, pass completed or finalization.
			AllowedTransitions = ImmutableSet.builder().add(new BmRunFsmTransition(BmRunExecutionFsmState.NotStartedState, BmRunFsmEventType.BmRunActivityResumeValue, BmRunExecutionFsmState.InitializeBenchmarkState)).add(new BmRunFsmTransition(BmRunExecutionFsmState.NotStartedState, BmRunFsmEventType.BmRunActivityResumeValue, BmRunExecutionFsmState.InstallDlcState))
				.addAll(androidStandardWaitTransitions(BmRunExecutionFsmState.InstallDlcState, BmRunExecutionFsmState.InitializeBenchmarkState))
				.addAll(androidStandardWaitTransitions(BmRunExecutionFsmState.InitializeBenchmarkState, BmRunExecutionFsmState.WaitBenchmarkPreconditionsState))
				.addAll(androidStandardWaitTransitions(BmRunExecutionFsmState.WaitBenchmarkPreconditionsState, BmRunExecutionFsmState.BeforeFirstWorkloadState))
				.addAll(androidStandardWaitExitTransitions(BmRunExecutionFsmState.WaitBenchmarkPreconditionsState, BmRunExecutionFsmState.FinalizeBenchmarkResultState))
				.addAll(androidStandardWaitExitTransitions(BmRunExecutionFsmState.WaitBenchmarkPreconditionsState, BmRunExecutionFsmState.WaitBatteryChargingState))
				.addAll(androidStandardWaitExitTransitions(BmRunExecutionFsmState.WaitBenchmarkPreconditionsState, BmRunExecutionFsmState.WaitNotEnoughBatteryState))
				.addAll(androidStandardWaitTransitions(BmRunExecutionFsmState.WaitBatteryChargingState, BmRunExecutionFsmState.CloseBatteryWaitDialogState))
				.addAll(androidStandardWaitTransitions(BmRunExecutionFsmState.WaitNotEnoughBatteryState, BmRunExecutionFsmState.CloseBatteryWaitDialogState))
				.add(new BmRunFsmTransition(BmRunExecutionFsmState.CloseBatteryWaitDialogState, BmRunFsmEventType.InternalTransitionValue, BmRunExecutionFsmState.WaitBenchmarkPreconditionsState))
				.add(new BmRunFsmTransition(BmRunExecutionFsmState.BeforeFirstWorkloadState, BmRunFsmEventType.InternalTransitionValue, BmRunExecutionFsmState.WillRunNextWorkloadState))
				.add(new BmRunFsmTransition(BmRunExecutionFsmState.WillRunNextWorkloadState, BmRunFsmEventType.InternalTransitionValue, BmRunExecutionFsmState.WaitProgressScreenState))
				.addAll(androidStandardWaitTransitions(BmRunExecutionFsmState.WaitProgressScreenState, BmRunExecutionFsmState.WillRunNextWorkloadState))
				.add(new BmRunFsmTransition(BmRunExecutionFsmState.WillRunNextWorkloadState, BmRunFsmEventType.InternalTransitionValue, BmRunExecutionFsmState.WaitPreviousWorkloadCleanupState))
				.addAll(androidStandardWaitTransitions(BmRunExecutionFsmState.WaitPreviousWorkloadCleanupState, BmRunExecutionFsmState.WillRunNextWorkloadState))
				.add(new BmRunFsmTransition(BmRunExecutionFsmState.WillRunNextWorkloadState, BmRunFsmEventType.InternalTransitionValue, BmRunExecutionFsmState.StartWorkloadState))
				.add(new BmRunFsmTransition(BmRunExecutionFsmState.WillRunNextWorkloadState, BmRunFsmEventType.InternalTransitionValue, BmRunExecutionFsmState.FinalizeBenchmarkResultState))
				.add(new BmRunFsmTransition(BmRunExecutionFsmState.StartWorkloadState, BmRunFsmEventType.InternalTransitionValue, BmRunExecutionFsmState.WorkloadStartedState, BmRunFsmTransition.FsmControl.ReturnControlValue))
				.add(new BmRunFsmTransition(BmRunExecutionFsmState.WorkloadStartedState, BmRunFsmEventType.BmRunActivityResumeValue, BmRunExecutionFsmState.WorkloadStartedState, BmRunFsmTransition.FsmControl.ReturnControlValue))
				.add(new BmRunFsmTransition(BmRunExecutionFsmState.WorkloadStartedState, BmRunFsmEventType.WorkloadWatchdogFiredValue, BmRunExecutionFsmState.WaitServicesAfterWorkloadState))
				.add(new BmRunFsmTransition(BmRunExecutionFsmState.WorkloadStartedState, BmRunFsmEventType.WorkloadResultAddedValue, BmRunExecutionFsmState.WaitServicesAfterWorkloadState))
				.addAll(androidStandardWaitTransitions(BmRunExecutionFsmState.WaitServicesAfterWorkloadState, BmRunExecutionFsmState.WorkloadResultAvailableState))
				.add(new BmRunFsmTransition(BmRunExecutionFsmState.WorkloadResultAvailableState, BmRunFsmEventType.InternalTransitionValue, BmRunExecutionFsmState.WorkloadErrorState))
				.add(new BmRunFsmTransition(BmRunExecutionFsmState.WorkloadResultAvailableState, BmRunFsmEventType.InternalTransitionValue, BmRunExecutionFsmState.FinalizeBenchmarkResultState))
				.add(new BmRunFsmTransition(BmRunExecutionFsmState.WorkloadResultAvailableState, BmRunFsmEventType.InternalTransitionValue, BmRunExecutionFsmState.WillRunNextWorkloadState))
				.add(new BmRunFsmTransition(BmRunExecutionFsmState.WorkloadResultAvailableState, BmRunFsmEventType.InternalTransitionValue, BmRunExecutionFsmState.PassCompletedState))
				.add(new BmRunFsmTransition(BmRunExecutionFsmState.PassCompletedState, BmRunFsmEventType.InternalTransitionValue, BmRunExecutionFsmState.FinalizeBenchmarkResultState))
				.add(new BmRunFsmTransition(BmRunExecutionFsmState.PassCompletedState, BmRunFsmEventType.InternalTransitionValue, BmRunExecutionFsmState.WillRunNextWorkloadState))
				.add(new BmRunFsmTransition(BmRunExecutionFsmState.WorkloadErrorState, BmRunFsmEventType.InternalTransitionValue, BmRunExecutionFsmState.WillRunNextWorkloadState))
				.add(new BmRunFsmTransition(BmRunExecutionFsmState.WorkloadErrorState, BmRunFsmEventType.InternalTransitionValue, BmRunExecutionFsmState.FinalizeBenchmarkResultState))
				.add(new BmRunFsmTransition(BmRunExecutionFsmState.FinalizeBenchmarkResultState, BmRunFsmEventType.InternalTransitionValue, BmRunExecutionFsmState.BenchmarkCompletedState))
				.add(new BmRunFsmTransition(BmRunExecutionFsmState.BenchmarkCompletedState, BmRunFsmEventType.InternalTransitionValue, BmRunExecutionFsmState.BenchmarkCompletedState, BmRunFsmTransition.FsmControl.ReturnControlValue))
				.add(new BmRunFsmTransition(BmRunExecutionFsmState.BenchmarkCompletedState, BmRunFsmEventType.BmRunActivityResumeValue, BmRunExecutionFsmState.BenchmarkCompletedState, BmRunFsmTransition.FsmControl.ReturnControlValue))
				.build();
		}
	}
}
