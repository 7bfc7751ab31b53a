/*
 * The client view of chops: it reads the ChopsState and overall Progress, registers
 * ChopsStateListener instances, and fires overall or per-DLC commands.
 */
#pragma warning disable 1591

namespace com.minotec.chops
{
	public interface ChopsClient
	{
		global::com.minotec.chops.clientmodel.ChopsState getState();
		/// <summary>
		/// Each fireCommand overload has a canFireCommand twin with the same arguments, so a
		/// command can be checked before it is fired.
		/// </summary>
		bool canFireCommand(global::com.minotec.chops.clientmodel.OverallCommand oc);
		void fireCommand(global::com.minotec.chops.clientmodel.OverallCommand oc);
		void fireCommand(global::com.minotec.chops.values.ChopsDlcToProductBindingKey cdtpbk, global::com.minotec.chops.clientmodel.DlcCommand dc);
		bool canFireCommand(global::com.minotec.chops.values.ChopsDlcToProductBindingKey cdtpbk, global::com.minotec.chops.clientmodel.DlcCommand dc);
		global::com.minotec.chops.progress.Progress getOverallProgress();
		void removeListener(global::com.minotec.chops.clientmodel.ChopsStateListener csl);
		void addListener(global::com.minotec.chops.clientmodel.ChopsStateListener csl);
	}
}
