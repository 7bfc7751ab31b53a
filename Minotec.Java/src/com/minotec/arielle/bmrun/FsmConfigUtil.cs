/*
 * Builds the ordered list of state machines for a run from its settings, for use in a ChainedFsm
 * where the first machine to change the state wins. Optional machines come first so they can take
 * over states before CommonBenchmarkRunFsm, which is always last and handles what they leave
 * unchanged. A battery test combined with multiple passes or infinite looping is rejected with
 * IllegalArgumentException before any machine is created.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime;
using System.Runtime.CompilerServices;
using com.minotec.arielle.model;
using com.minotec.arielle.model.types;
using IKVM.Attributes;
using com.minotec.arielle.util;
using com.minotec.arielle.bmrun;

namespace com.minotec.arielle.bmrun
{
	public class FsmConfigUtil : java.lang.Object
	{
		[LineNumberTable(10), MethodImpl(MethodImplOptions.NoInlining)]
		public FsmConfigUtil()
		{
		}

		[LineNumberTable(new byte[]
		{
			159, 156, 141, 112, 141, 135, 102, 99, 
			159, 25, 99, 223, 25, 135, 131, 173, 
			99, 174, 102, 205, 142
		}), Signature("(Lcom/minotec/arielle/model/BenchmarkRunState;Lcom/minotec/arielle/bmrun/BatteryTestHelper;)Ljava/util/List<Lcom/minotec/arielle/bmrun/BmRunFsm;>;"), MethodImpl(MethodImplOptions.NoInlining)]
		public static java.util.List getConfiguredFsmChain(BenchmarkRunState benchmarkRunState, com.minotec.arielle.bmrun.BatteryTestHelper batteryTestHelper)
		{
			bool robustRun = benchmarkRunState.getBooleanSetting(SettingType.RobustRun, false);
			// Only a count above 1 means multiple passes, so LoopCount 0 or 1 adds no loop
			// machine.
			bool multiplePasses = benchmarkRunState.getIntSetting(SettingType.LoopCount, 0) > 1;
			bool loopInfinitely = benchmarkRunState.getBooleanSetting(SettingType.LoopInfinitely, false);
			bool batteryTestSelected = BenchmarkRunUtil.isBatteryTestSelected(benchmarkRunState);
			if (batteryTestSelected)
			{
				if (multiplePasses)
				{
					string text = new java.lang.StringBuilder().append("Can't run battery test with setting ").append(SettingType.LoopCount.getName()).append(" having greater than one value.").toString();
					throw new java.lang.IllegalArgumentException(text);
				}
				if (loopInfinitely)
				{
					string text2 = new java.lang.StringBuilder().append("Can't run battery test with setting ").append(SettingType.LoopInfinitely.getName()).append(" being used.").toString();
					throw new java.lang.IllegalArgumentException(text2);
				}
			}
			java.util.ArrayList arrayList = new java.util.ArrayList();
			if (robustRun)
			{
				// Added first, so its workload-error handling comes before the battery and common
				// machines.
				arrayList.add(new RobustRunFsm());
			}
			if (batteryTestSelected)
			{
				arrayList.add(new BatteryTestFsm(batteryTestHelper));
			}
			if (multiplePasses || loopInfinitely)
			{
				arrayList.add(new FixedPassesLoopFsm());
			}
			arrayList.add(new CommonBenchmarkRunFsm(benchmarkRunState));
			return arrayList;
		}
	}
}
