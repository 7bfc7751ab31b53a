/*
 * Funnels engine callbacks into the client. These include a discovery result and discovery
 * progress, an overall trigger built from a DiscoveryCallback.DiscoveryState, and triggers or
 * progress for a collection of ChopsDlcKey values.
 */
#pragma warning disable 1591

namespace com.minotec.chops.client
{
	public interface EngineCallbackAggregation
	{
		void setDiscoveryResult(global::com.minotec.chops.enginemodel.DiscoveryResult dr);
		void fireDiscoveryProgress(global::com.minotec.chops.progress.Progress p);
		void fireOverallTrigger(global::com.minotec.chops.engine.DiscoveryCallback.DiscoveryState dcds);
		[global::IKVM.Attributes.Signature("(Lcom/google/common/collect/ImmutableCollection<Lcom/minotec/chops/values/ChopsDlcKey;>;Lcom/minotec/chops/clientmodel/ChopsTrigger;)V")]
		void fireDlcTriggerWithRegister(global::com.google.common.collect.ImmutableCollection ic, global::com.minotec.chops.clientmodel.ChopsTrigger ct);
		[global::IKVM.Attributes.Signature("(Lcom/google/common/collect/ImmutableCollection<Lcom/minotec/chops/values/ChopsDlcKey;>;Lcom/minotec/chops/clientmodel/ChopsTrigger;)V")]
		void fireDlcTrigger(global::com.google.common.collect.ImmutableCollection ic, global::com.minotec.chops.clientmodel.ChopsTrigger ct);
		[global::IKVM.Attributes.Signature("(Lcom/google/common/collect/ImmutableCollection<Lcom/minotec/chops/values/ChopsDlcKey;>;Lcom/minotec/chops/clientmodel/ChopsTrigger;Lcom/minotec/chops/constants/DlcError;)V")]
		void fireDlcTrigger(global::com.google.common.collect.ImmutableCollection ic, global::com.minotec.chops.clientmodel.ChopsTrigger ct, global::com.minotec.chops.constants.DlcError de);
		/// <summary>
		/// A single Progress value covers the whole collection of keys.
		/// </summary>
		[global::IKVM.Attributes.Signature("(Lcom/google/common/collect/ImmutableCollection<Lcom/minotec/chops/values/ChopsDlcKey;>;Lcom/minotec/chops/progress/Progress;)V")]
		void fireDlcProgress(global::com.google.common.collect.ImmutableCollection ic, global::com.minotec.chops.progress.Progress p);
	}
}
