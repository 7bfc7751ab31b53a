#pragma warning disable 1591

namespace com.minotec.chops.clientmodel
{
	/// <summary>
	/// A read-only view of client state: overall state and progress, plus per-DLC install state,
	/// progress, error text, and two versions. It also holds a multimap of chained DLC parents and
	/// boolean flags for discovering, working, idle and broken states.
	/// </summary>
	public interface ChopsState
	{
		/// <summary>
		/// Callers may use every getter marked Nonnull without a null check; isWorkingOnDlc, the
		/// state flags and the two version getters carry no such mark.
		/// </summary>
		[global::javax.annotation.Nonnull()]
		global::com.minotec.chops.clientmodel.OverallState getOverallState();
		[global::javax.annotation.Nonnull()]
		global::com.minotec.chops.progress.Progress getProgress();
		[global::javax.annotation.Nonnull()]
		global::com.minotec.chops.clientmodel.InstallState getDlcInstallState(global::com.minotec.chops.values.ChopsDlcToProductBindingKey cdtpbk);
		[global::IKVM.Attributes.Signature("()Lcom/google/common/collect/ImmutableMap<Lcom/minotec/chops/values/ChopsDlcToProductBindingKey;Lcom/minotec/chops/clientmodel/InstallState;>;")]
		[global::javax.annotation.Nonnull()]
		global::com.google.common.collect.ImmutableMap getDlcInstallStateMap();
		/// <summary>
		/// Progress for a DLC can be requested by string or by binding key.
		/// </summary>
		[global::javax.annotation.Nonnull()]
		global::com.minotec.chops.progress.Progress getDlcProgress(string str);
		[global::javax.annotation.Nonnull()]
		global::com.minotec.chops.progress.Progress getDlcProgress(global::com.minotec.chops.values.ChopsDlcToProductBindingKey cdtpbk);
		/// <summary>
		/// Nonnull applies to the error string as well, so a string comes back for any key passed
		/// in.
		/// </summary>
		[global::javax.annotation.Nonnull()]
		string getDlcError(global::com.minotec.chops.values.ChopsDlcToProductBindingKey cdtpbk);
		/// <summary>
		/// A Guava multimap from binding key to binding key, so one key can map to several others.
		/// </summary>
		[global::IKVM.Attributes.Signature("()Lcom/google/common/collect/ImmutableMultimap<Lcom/minotec/chops/values/ChopsDlcToProductBindingKey;Lcom/minotec/chops/values/ChopsDlcToProductBindingKey;>;")]
		[global::javax.annotation.Nonnull()]
		global::com.google.common.collect.ImmutableMultimap getChainedDlcParentMap();
		bool isWorkingOnDlc(global::com.minotec.chops.values.ChopsDlcToProductBindingKey cdtpbk);
		bool isDiscovering();
		bool isWorking();
		bool isIdle();
		bool isBroken();
		bool isBrokenIdle();
		global::com.minotec.arielle.model.Version getDlcVersion(global::com.minotec.chops.values.ChopsDlcToProductBindingKey cdtpbk);
		global::com.minotec.arielle.model.Version getCurrentDlcVersion(global::com.minotec.chops.values.ChopsDlcToProductBindingKey cdtpbk);
	}
}
