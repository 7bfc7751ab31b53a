/*
 * The engine side of chops. Discovery reports through a DiscoveryCallback. Update and uninstall
 * take a DiscoveryResult, a collection of ChopsDlcKey and a callback, and each returns an
 * immutable set of ChopsDlcKey. This DiscoveryResult is the same type that
 * EngineCallbackAggregation.setDiscoveryResult receives.
 */
#pragma warning disable 1591

namespace com.minotec.chops.engine
{
	public interface ChopsEngine
	{
		/// <summary>
		/// shutdown returns a boolean, and isShutdown reports the engine's state separately.
		/// </summary>
		bool shutdown();
		[global::IKVM.Attributes.Signature("(Lcom/minotec/chops/enginemodel/DiscoveryResult;Lcom/google/common/collect/ImmutableCollection<Lcom/minotec/chops/values/ChopsDlcKey;>;Lcom/minotec/chops/engine/UpdateCallback;)Lcom/google/common/collect/ImmutableSet<Lcom/minotec/chops/values/ChopsDlcKey;>;")]
		global::com.google.common.collect.ImmutableSet startUpdate(global::com.minotec.chops.enginemodel.DiscoveryResult dr, global::com.google.common.collect.ImmutableCollection ic, global::com.minotec.chops.engine.UpdateCallback uc);
		/// <summary>
		/// This startUpdate overload adds a trailing boolean flag; otherwise it matches the first.
		/// </summary>
		[global::IKVM.Attributes.Signature("(Lcom/minotec/chops/enginemodel/DiscoveryResult;Lcom/google/common/collect/ImmutableCollection<Lcom/minotec/chops/values/ChopsDlcKey;>;Lcom/minotec/chops/engine/UpdateCallback;Z)Lcom/google/common/collect/ImmutableSet<Lcom/minotec/chops/values/ChopsDlcKey;>;")]
		global::com.google.common.collect.ImmutableSet startUpdate(global::com.minotec.chops.enginemodel.DiscoveryResult dr, global::com.google.common.collect.ImmutableCollection ic, global::com.minotec.chops.engine.UpdateCallback uc, bool b);
		[global::IKVM.Attributes.Signature("(Lcom/minotec/chops/enginemodel/DiscoveryResult;Lcom/google/common/collect/ImmutableCollection<Lcom/minotec/chops/values/ChopsDlcKey;>;Lcom/minotec/chops/engine/UninstallCallback;)Lcom/google/common/collect/ImmutableSet<Lcom/minotec/chops/values/ChopsDlcKey;>;")]
		global::com.google.common.collect.ImmutableSet startUninstall(global::com.minotec.chops.enginemodel.DiscoveryResult dr, global::com.google.common.collect.ImmutableCollection ic, global::com.minotec.chops.engine.UninstallCallback uc);
		void startDiscovery(global::com.minotec.chops.engine.DiscoveryCallback dc);
		bool isShutdown();
	}
}
