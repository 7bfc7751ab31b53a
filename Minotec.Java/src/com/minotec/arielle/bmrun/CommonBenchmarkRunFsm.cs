/*
 * Walks one benchmark run through its states, one handler per state. Each handler returns either
 * the event's execution state unchanged, meaning stay and be polled again, or a transitioned copy.
 * The main path runs from not started through initialization and precondition waits into a
 * per-workload loop, where each result either advances the workload index or completes the pass.
 * Run errors lead to result finalization from the states that check them. Workload failures and
 * cancellations are recorded as run errors on the BenchmarkRunState given at construction.
 */
using System;
using System.Runtime;
using System.Runtime.CompilerServices;
using com.minotec.arielle.model;
using com.minotec.arielle.model.types;
using IKVM.Attributes;
using org.slf4j;
using com.minotec.arielle.util;
using com.minotec.arielle.bmrun;
using com.google.common.@base;

namespace com.minotec.arielle.bmrun
{
	public class CommonBenchmarkRunFsm : AbstractBmRunFsm
	{
		[LineNumberTable(13)]
		static CommonBenchmarkRunFsm()
		{
			AbstractBmRunFsm.InitializeStatics();
			CommonBenchmarkRunFsm.log = org.slf4j.LoggerFactory.getLogger(ikvm.@internal.ClassLiteral<CommonBenchmarkRunFsm>.Value);
		}

		[Modifiers(Modifiers.Static | Modifiers.Private | Modifiers.Final)]
		private static org.slf4j.Logger log;

		/// <summary>
		/// The caller's run state, which this machine mutates by adding run errors for cancelled or
		/// failed workloads.
		/// </summary>
		[Modifiers(Modifiers.Private | Modifiers.Final)]
		private readonly BenchmarkRunState bmRunState;

		[MethodImpl(MethodImplOptions.NoInlining), SpecialName]
		public static void EnsureLoaded()
		{
		}

		/// <summary>
		/// Decides whether to hold off the next workload so the progress screen stays up for the
		/// configured delay after the previous workload ended. Example: with a 3000 ms delay and
		/// 1200 ms since the workload ended, 1800 ms are left and it returns true; at 3100 ms the
		/// remainder is -100 and it returns false.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining), LineNumberTable(new byte[]
		{
			160, 82, 147, 101, 162, 114, 99, 167, 
			146, 110, 110, 134, 159, 69
		})]
		private bool isWaitForProgressScreen(BmRunFsmEvent fsmEvent)
		{
			// A delay of zero or below, including the fallback value of 0, turns the wait off, so
			// the short-delay flag below has no effect then.
			long delayMillis = SettingUtil.getIntSetting(fsmEvent.getSettings(), SettingType.ProgressScreenDelay, 0);
			if (delayMillis <= 0L)
			{
				return false;
			}
			if (SettingUtil.getBooleanSetting(fsmEvent.getSettings(), SettingType.ShortProgressScreenDelay, false))
			{
				// The short-delay flag replaces the configured delay with a fixed 500 ms rather
				// than scaling it.
				delayMillis = 500L;
			}
			// One millisecond in nanoseconds, 1,000,000; the integer division below truncates, so
			// 1,999,999 ns counts as 1 ms.
			long nanosPerMilli = java.util.concurrent.TimeUnit.NANOSECONDS.convert(1L, java.util.concurrent.TimeUnit.MILLISECONDS);
			long sinceWorkloadEndMillis = (fsmEvent.getCurrentNanos() - fsmEvent.getLastWorkloadEndNanos()) / nanosPerMilli;
			long waitLeftMillis = delayMillis - sinceWorkloadEndMillis;
			CommonBenchmarkRunFsm.log.info("Progress screen wait delay non zero {}ms. waitLeft: {}ms. sinceWorkloadEnd: {}ms, current:{}ms, lastWorkloadEnd:{}ms", new object[]
			{
				java.lang.Long.valueOf(delayMillis),
				java.lang.Long.valueOf(waitLeftMillis),
				java.lang.Long.valueOf(sinceWorkloadEndMillis),
				java.lang.Long.valueOf(fsmEvent.getCurrentNanos() / nanosPerMilli),
				java.lang.Long.valueOf(fsmEvent.getLastWorkloadEndNanos() / nanosPerMilli)
			});
			// Exactly zero ms left counts as done waiting.
			return waitLeftMillis > 0L;
		}

		/// <summary>
		/// Below the last index it moves to WillRunNextWorkloadState with the index incremented; at
		/// the last index it completes the pass. Example: with max index 2, current 1 becomes 2,
		/// and current 2 gives PassCompletedState.
		/// </summary>
		[LineNumberTable(new byte[]
		{
			87, 115, 107, 200, 107, 133
		}), MethodImpl(MethodImplOptions.NoInlining)]
		private com.minotec.arielle.model.BmRunExecutionState nextWorkloadTransition(com.minotec.arielle.bmrun.BmRunFsmEvent fsmEvent)
		{
			return (fsmEvent.getExecutionState().getCurrentWorkloadIndex() != fsmEvent.getMaxWorkloadIndex()) ? fsmEvent.getExecutionState().stateTransition(BmRunExecutionFsmState.WillRunNextWorkloadState).incrementCurrentWorkloadIndex() : fsmEvent.getExecutionState().stateTransition(BmRunExecutionFsmState.PassCompletedState);
		}

		[MethodImpl(MethodImplOptions.NoInlining), LineNumberTable(new byte[]
		{
			159, 159, 104, 103
		})]
		public CommonBenchmarkRunFsm(BenchmarkRunState bmRunState)
		{
			this.bmRunState = bmRunState;
		}

		[LineNumberTable(24), MethodImpl(MethodImplOptions.NoInlining)]
		protected internal override com.minotec.arielle.model.BmRunExecutionState stateNotStarted(com.minotec.arielle.bmrun.BmRunFsmEvent fsmEvent)
		{
			return fsmEvent.getExecutionState().stateTransition(BmRunExecutionFsmState.InitializeBenchmarkState);
		}

		[LineNumberTable(31), MethodImpl(MethodImplOptions.NoInlining)]
		protected internal override com.minotec.arielle.model.BmRunExecutionState stateInitializeBenchmark(com.minotec.arielle.bmrun.BmRunFsmEvent fsmEvent)
		{
			return fsmEvent.getExecutionState().stateTransition(BmRunExecutionFsmState.WaitBenchmarkPreconditionsState);
		}

		[LineNumberTable(new byte[]
		{
			159, 178, 168, 147, 200, 233, 69
		}), MethodImpl(MethodImplOptions.NoInlining)]
		protected internal override com.minotec.arielle.model.BmRunExecutionState stateWaitBenchmarkPreconditions(com.minotec.arielle.bmrun.BmRunFsmEvent fsmEvent)
		{
			// The run error is checked before the refresh, so an error ends this wait; returning
			// the state unchanged otherwise keeps the run here until system info is refreshed.
			if (fsmEvent.isRunError())
			{
				return fsmEvent.getExecutionState().stateTransition(BmRunExecutionFsmState.FinalizeBenchmarkResultState);
			}
			if (!fsmEvent.isSystemInfoRefreshed())
			{
				return fsmEvent.getExecutionState();
			}
			return fsmEvent.getExecutionState().stateTransition(BmRunExecutionFsmState.BeforeFirstWorkloadState);
		}

		[MethodImpl(MethodImplOptions.NoInlining), LineNumberTable(57)]
		protected internal override com.minotec.arielle.model.BmRunExecutionState stateBeforeFirstWorkload(com.minotec.arielle.bmrun.BmRunFsmEvent fsmEvent)
		{
			return fsmEvent.getExecutionState().stateTransition(BmRunExecutionFsmState.WillRunNextWorkloadState);
		}

		[LineNumberTable(new byte[]
		{
			12, 104, 211, 105, 211, 104, 111, 179, 
			107
		}), MethodImpl(MethodImplOptions.NoInlining)]
		protected internal override com.minotec.arielle.model.BmRunExecutionState stateWillRunNextWorkload(com.minotec.arielle.bmrun.BmRunFsmEvent fsmEvent)
		{
			// Checks run in this order: error, then the progress-screen delay, then cleanup of the
			// previous workload. Both wait states lead back here, so every check is repeated after
			// a wait.
			if (fsmEvent.isRunError())
			{
				return fsmEvent.getExecutionState().stateTransition(BmRunExecutionFsmState.FinalizeBenchmarkResultState);
			}
			if (this.isWaitForProgressScreen(fsmEvent))
			{
				return fsmEvent.getExecutionState().stateTransition(BmRunExecutionFsmState.WaitProgressScreenState);
			}
			if (!fsmEvent.isWorkloadCleanedUp())
			{
				CommonBenchmarkRunFsm.log.info("Acquiring workload lock failed. Polling once per second.");
				return fsmEvent.getExecutionState().stateTransition(BmRunExecutionFsmState.WaitPreviousWorkloadCleanupState);
			}
			return fsmEvent.getExecutionState().stateTransition(BmRunExecutionFsmState.StartWorkloadState);
		}

		[MethodImpl(MethodImplOptions.NoInlining), LineNumberTable(new byte[]
		{
			33, 105, 137
		})]
		protected internal override com.minotec.arielle.model.BmRunExecutionState stateWaitProgressScreen(com.minotec.arielle.bmrun.BmRunFsmEvent fsmEvent)
		{
			// Stays while delay remains; afterwards it returns to WillRunNextWorkloadState, which
			// re-checks errors and cleanup.
			if (this.isWaitForProgressScreen(fsmEvent))
			{
				return fsmEvent.getExecutionState();
			}
			return fsmEvent.getExecutionState().stateTransition(BmRunExecutionFsmState.WillRunNextWorkloadState);
		}

		[LineNumberTable(new byte[]
		{
			42, 107
		}), MethodImpl(MethodImplOptions.NoInlining)]
		protected internal override com.minotec.arielle.model.BmRunExecutionState stateNoMoreWorkloadsToRun(com.minotec.arielle.bmrun.BmRunFsmEvent fsmEvent)
		{
			// Goes straight to finalization; a FixedPassesLoopFsm earlier in a chain can take this
			// state first to start another pass.
			return fsmEvent.getExecutionState().stateTransition(BmRunExecutionFsmState.FinalizeBenchmarkResultState);
		}

		[LineNumberTable(new byte[]
		{
			49, 144, 136, 211, 135, 141, 138, 173, 
			156, 211
		}), MethodImpl(MethodImplOptions.NoInlining)]
		protected internal override com.minotec.arielle.model.BmRunExecutionState stateWorkloadResultAvailable(com.minotec.arielle.bmrun.BmRunFsmEvent fsmEvent)
		{
			// This state is reached only from stateWaitServicesAfterWorkload. That state also
			// forwards on a run error, so this check also accepts a run error without refreshed info.
			Preconditions.checkState(fsmEvent.isSystemInfoRefreshed() || fsmEvent.isRunError(), (object)"Assume stateWaitServicesAfterWorkload did its job");
			// A run error finalizes without recording anything here.
			if (fsmEvent.isRunError())
			{
				return fsmEvent.getExecutionState().stateTransition(BmRunExecutionFsmState.FinalizeBenchmarkResultState);
			}
			com.minotec.arielle.model.WorkloadResult workloadResult = fsmEvent.getCurrentResult();
			// OK continues with the next workload; cancellation records the error and finalizes
			// directly; any other status goes to WorkloadErrorState, which records it.
			if (workloadResult.getStatus().isOk())
			{
				return this.nextWorkloadTransition(fsmEvent);
			}
			if (workloadResult.getStatus().isCancel())
			{
				this.bmRunState.addRunError(new com.minotec.arielle.model.BenchmarkRunError(workloadResult.getStatus(), workloadResult.getErrorMessage()));
				return fsmEvent.getExecutionState().stateTransition(BmRunExecutionFsmState.FinalizeBenchmarkResultState);
			}
			return fsmEvent.getExecutionState().stateTransition(BmRunExecutionFsmState.WorkloadErrorState);
		}

		[MethodImpl(MethodImplOptions.NoInlining), LineNumberTable(new byte[]
		{
			78, 112, 179
		})]
		protected internal override com.minotec.arielle.model.BmRunExecutionState stateWaitServicesAfterWorkload(com.minotec.arielle.bmrun.BmRunFsmEvent fsmEvent)
		{
			// Polls until system info is refreshed or a run error appears; both lead to
			// WorkloadResultAvailableState, which tells them apart.
			if (fsmEvent.isSystemInfoRefreshed() || fsmEvent.isRunError())
			{
				return fsmEvent.getExecutionState().stateTransition(BmRunExecutionFsmState.WorkloadResultAvailableState);
			}
			return fsmEvent.getExecutionState();
		}

		[LineNumberTable(new byte[]
		{
			102, 103, 136, 170, 167, 141, 111, 156, 
			252, 69, 107
		}), MethodImpl(MethodImplOptions.NoInlining)]
		protected internal override com.minotec.arielle.model.BmRunExecutionState stateWorkloadError(com.minotec.arielle.bmrun.BmRunFsmEvent fsmEvent)
		{
			com.minotec.arielle.model.Workload workload = fsmEvent.getCurrentWorkload();
			// A failed demo workload is skipped with no error recorded, and the run continues.
			if (workload.isDemo())
			{
				return this.nextWorkloadTransition(fsmEvent);
			}
			com.minotec.arielle.model.WorkloadResult workloadResult = fsmEvent.getCurrentResult();
			// An OK status in the error state is inconsistent, so a generic unknown-problem error
			// is recorded in place of the missing one.
			if (workloadResult.getStatus().isOk())
			{
				CommonBenchmarkRunFsm.log.warn("Result does not report error, but we are in state WORKLOAD_ERROR. Patching...");
				this.bmRunState.addRunError(new com.minotec.arielle.model.BenchmarkRunError(com.minotec.arielle.model.Status.ErrorUnknownWorkloadProblemStatus, "Workload failed for unknown reason."));
			}
			else
			{
				this.bmRunState.addRunError(new com.minotec.arielle.model.BenchmarkRunError(workloadResult.getStatus(), workloadResult.getErrorMessage()));
			}
			// Every non-demo workload error ends the run.
			return fsmEvent.getExecutionState().stateTransition(BmRunExecutionFsmState.FinalizeBenchmarkResultState);
		}

		[MethodImpl(MethodImplOptions.NoInlining), LineNumberTable(new byte[]
		{
			160, 64, 112, 179
		})]
		protected internal override com.minotec.arielle.model.BmRunExecutionState stateWaitPreviousWorkloadCleanup(com.minotec.arielle.bmrun.BmRunFsmEvent fsmEvent)
		{
			if (fsmEvent.isWorkloadCleanedUp() || fsmEvent.isRunError())
			{
				// A run error also ends this wait; WillRunNextWorkloadState then sends it to
				// finalization.
				return fsmEvent.getExecutionState().stateTransition(BmRunExecutionFsmState.WillRunNextWorkloadState);
			}
			return fsmEvent.getExecutionState();
		}

		[LineNumberTable(192), MethodImpl(MethodImplOptions.NoInlining)]
		protected internal override com.minotec.arielle.model.BmRunExecutionState stateFinalizeBenchmarkResult(com.minotec.arielle.bmrun.BmRunFsmEvent fsmEvent)
		{
			return fsmEvent.getExecutionState().stateTransition(BmRunExecutionFsmState.BenchmarkCompletedState);
		}
	}
}
