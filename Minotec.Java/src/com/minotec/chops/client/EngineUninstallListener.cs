/*
 * Forwards uninstall callbacks for a set of DLC keys to an EngineCallbackAggregation. State
 * changes are passed on as DLC triggers, and raw progress counts are turned into a SimpleProgress.
 */
using System;
using com.minotec.chops.clientmodel;
using com.minotec.chops.engine;
using com.minotec.chops.progress;
using com.minotec.chops.values;
using com.google.common.collect;
using IKVM.Attributes;
using java.lang;

namespace com.minotec.chops.client
{
	[Modifiers(Modifiers.Super)]
	internal sealed class EngineUninstallListener : UninstallCallbackAdapter
	{
		[LineNumberTable(new byte[] { 159, 157, 104, 103 })]
		public EngineUninstallListener(EngineCallbackAggregation engineCallbackAggregation)
		{
			this.engineCallbackAggregation = engineCallbackAggregation;
		}

		[Signature("(Lcom/google/common/collect/ImmutableCollection<Lcom/minotec/chops/values/ChopsDlcKey;>;Lcom/minotec/chops/engine/UninstallCallback$UninstallState;)V")]
		[LineNumberTable(new byte[] { 159, 163, 104, 111 })]
		public override void onStateChange(ImmutableCollection dlcKeys, UninstallCallback.UninstallState state)
		{
			base.onStateChange(dlcKeys, state);
			engineCallbackAggregation.fireDlcTrigger(dlcKeys, state);
		}

		[Signature("(Lcom/google/common/collect/ImmutableCollection<Lcom/minotec/chops/values/ChopsDlcKey;>;Ljava/lang/String;II)V")]
		[LineNumberTable(new byte[] { 159, 169, 139, 151, 127, 22 })]
		public override void onProgress(ImmutableCollection dlcKeys, string textualInformation, int current, int total)
		{
			base.onProgress(dlcKeys, textualInformation, current, total);
			// The percentage is rounded to the nearest whole number. For example, current 3 of
			// total 8 gives 37.5, which rounds to 38.
			int num = (int)java.lang.Math.round(100.0 * (double)current / (double)total);
			// The second value is 10 minus a tenth of the percentage, so 38 percent gives 6.2. The
			// last two arguments are fixed for every call.
			engineCallbackAggregation.fireDlcProgress(dlcKeys, new SimpleProgress(num, 10.0 - (double)num / 10.0, 0f, 1024L));
		}

		[Modifiers(Modifiers.Private | Modifiers.Final)]
		private EngineCallbackAggregation engineCallbackAggregation;
	}
}
