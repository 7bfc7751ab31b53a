/*
 * Adds repeated passes: when no workloads remain it either starts another pass from the first
 * workload with the loop counter incremented, or returns the state unchanged so a later machine in
 * a ChainedFsm handles the end of the run.
 */
using System.Runtime;
using System.Runtime.CompilerServices;
using com.minotec.arielle.model;
using com.minotec.arielle.model.types;
using IKVM.Attributes;
using org.slf4j;
using com.minotec.arielle.util;
using com.minotec.arielle.bmrun;

namespace com.minotec.arielle.bmrun
{
	public class FixedPassesLoopFsm : AbstractBmRunFsm
	{
		[LineNumberTable(11)]
		static FixedPassesLoopFsm()
		{
			AbstractBmRunFsm.InitializeStatics();
			FixedPassesLoopFsm.logger = org.slf4j.LoggerFactory.getLogger(ikvm.@internal.ClassLiteral<FixedPassesLoopFsm>.Value);
		}

		[Modifiers(Modifiers.Static | Modifiers.Private | Modifiers.Final)]
		private static org.slf4j.Logger logger;

		[MethodImpl(MethodImplOptions.NoInlining), SpecialName]
		public static void EnsureLoaded()
		{
		}

		[LineNumberTable(10), MethodImpl(MethodImplOptions.NoInlining)]
		public FixedPassesLoopFsm()
		{
		}

		[LineNumberTable(new byte[]
		{
			159, 158, 114, 146, 100, 175, 107, 101, 
			101, 134, 162
		}), MethodImpl(MethodImplOptions.NoInlining)]
		protected internal override com.minotec.arielle.model.BmRunExecutionState stateNoMoreWorkloadsToRun(com.minotec.arielle.bmrun.BmRunFsmEvent fsmEvent)
		{
			int intSetting = SettingUtil.getIntSetting(fsmEvent.getSettings(), SettingType.LoopCount, 0);
			bool booleanSetting = SettingUtil.getBooleanSetting(fsmEvent.getSettings(), SettingType.LoopInfinitely, false);
			// Starting from a counter of 0, LoopCount 3 loops again at counters 0 and 1 and stops
			// at 2, three passes in all; LoopInfinitely skips the count check.
			if (!booleanSetting && fsmEvent.getExecutionState().getLoopingCounter() + 1 >= intSetting)
			{
				return fsmEvent.getExecutionState();
			}
			com.minotec.arielle.model.BmRunExecutionState stateTransition = fsmEvent.getExecutionState().stateTransition(BmRunExecutionFsmState.WillRunNextWorkloadState).incrementLoopingCounter().resetCurrentWorkloadIndex();
			return stateTransition;
		}
	}
}
