/*
 * Adapts engine discovery callbacks into calls on an EngineCallbackAggregation. Each override
 * first runs the adapter's base behaviour and then forwards the data. Installed DLC keys become a
 * DLC trigger with UpdateType.NoUpdateInstance, the update analysis result is stored, and state
 * changes and discovery progress are fired on.
 */
using System;
using com.minotec.chops.clientmodel;
using com.minotec.chops.engine;
using com.minotec.chops.enginemodel;
using com.minotec.chops.progress;
using com.minotec.chops.values;
using com.google.common.collect;
using IKVM.Attributes;
using IKVM.Runtime;
using java.lang;

namespace com.minotec.chops.client
{
	internal sealed class EngineDiscoveryListener : DiscoveryCallbackAdapter
	{
		[LineNumberTable(new byte[] { 159, 158, 104, 103 })]
		internal EngineDiscoveryListener(EngineCallbackAggregation engineCallbackAggregation)
		{
			this.engineCallbackAggregation = engineCallbackAggregation;
		}

		[Signature("(Lcom/google/common/collect/ImmutableMap<Lcom/minotec/chops/values/ChopsDlcKey;Lcom/minotec/chops/model/ChopsDlcManifest<Lcom/minotec/chops/model/DisembodiedChunk;>;>;)V")]
		[LineNumberTable(new byte[] { 159, 164, 231, 71, 120 })]
		public override void onInstalledDlcs(ImmutableMap installedDlcIdToManifestMap)
		{
			base.onInstalledDlcs(installedDlcIdToManifestMap);
			// Only the map's keys are passed on, so the manifests are not used here.
			engineCallbackAggregation.fireDlcTriggerWithRegister(installedDlcIdToManifestMap.keySet(), UpdateType.NoUpdateInstance);
		}

		[LineNumberTable(new byte[] { 159, 176, 103, 110 })]
		public override void onUpdateAnalysisCompleted(DiscoveryResult discoveryResult)
		{
			base.onUpdateAnalysisCompleted(discoveryResult);
			engineCallbackAggregation.setDiscoveryResult(discoveryResult);
		}

		[LineNumberTable(new byte[] { 159, 182, 103, 110 })]
		public override void onStateChange(com.minotec.chops.engine.DiscoveryCallback.DiscoveryState state)
		{
			base.onStateChange(state);
			// The discovery state goes out as the overall trigger, not as a per-DLC trigger.
			engineCallbackAggregation.fireOverallTrigger(state);
		}

		[LineNumberTable(new byte[] { 159, 188, 103, 110 })]
		public override void onDiscoveryProgress(Progress progress)
		{
			base.onDiscoveryProgress(progress);
			// Progress is passed through unchanged. Unlike the uninstall listener, there is no
			// conversion.
			engineCallbackAggregation.fireDiscoveryProgress(progress);
		}

		[Modifiers(Modifiers.Private | Modifiers.Final)]
		private EngineCallbackAggregation engineCallbackAggregation;
	}
}
