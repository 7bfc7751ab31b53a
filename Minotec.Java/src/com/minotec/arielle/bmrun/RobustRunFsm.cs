/*
 * Under the robust setting, overrides only the workload-error state: it logs and continues with
 * the next workload, or completes the pass at the last index, instead of finalizing the run.
 * Placed before the common machine in the chain, its state change keeps the common error recording
 * from running.
 */
using System.Runtime;
using System.Runtime.CompilerServices;
using com.minotec.arielle.model;
using IKVM.Attributes;
using com.minotec.arielle.bmrun;

namespace com.minotec.arielle.bmrun
{
	public class RobustRunFsm : AbstractBmRunFsm
	{
		[HideFromJava]
		static RobustRunFsm()
		{
			AbstractBmRunFsm.InitializeStatics();
		}

		[MethodImpl(MethodImplOptions.NoInlining), SpecialName]
		public static void EnsureLoaded()
		{
		}

		[LineNumberTable(9), MethodImpl(MethodImplOptions.NoInlining)]
		public RobustRunFsm()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining), LineNumberTable(new byte[]
		{
			159, 155, 111, 115, 107, 200, 107, 133
		})]
		protected internal override com.minotec.arielle.model.BmRunExecutionState stateWorkloadError(com.minotec.arielle.bmrun.BmRunFsmEvent fsmEvent)
		{
			AbstractBmRunFsm.Logger.info("Robust running mode is on so ignoring previous error.");
			if (fsmEvent.getExecutionState().getCurrentWorkloadIndex() != fsmEvent.getMaxWorkloadIndex())
			{
				return fsmEvent.getExecutionState().stateTransition(BmRunExecutionFsmState.WillRunNextWorkloadState).incrementCurrentWorkloadIndex();
			}
			return fsmEvent.getExecutionState().stateTransition(BmRunExecutionFsmState.PassCompletedState);
		}
	}
}
