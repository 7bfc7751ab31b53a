// Written for the build (not in the decompiled sources): the local install state store, from its callers
// (DiscoveryPhase, UpdatePhase, SideLoadingUpdatePhase) and its implementation
// service.impl.FileSystemUpdateStateService.
namespace com.minotec.chops.service
{
	public interface UpdateStateService
	{
		/// <summary>The folder under which installed content ("dlc/NAME") and the state files live.</summary>
		string getUpdateFileRootPath();

		/// <summary>The stored progress of the update of this content; a new completed state when none is stored.</summary>
		global::com.minotec.chops.engine.impl.UpdateStateModel getUpdateState(global::com.minotec.chops.values.ChopsDlcKey key);

		void setUpdateState(global::com.minotec.chops.engine.impl.UpdateStateModel state);

		/// <summary>
		/// The manifest of the installed content of this name, or null. With checkInstalled the files on disk are
		/// checked against it; sourceDirectory, when given, is where the content's files are.
		/// </summary>
		global::com.minotec.chops.model.ChopsDlcManifest getInstalledManifest(string dlcName, bool checkInstalled, global::java.io.File sourceDirectory);

		/// <summary>The manifests of all installed content, by content key.</summary>
		global::com.google.common.collect.ImmutableMap getInstalledManifests();

		void storeLocalDlcManifests(global::com.minotec.chops.model.ChopsDlcManifest manifest);

		void storeLocalProductManifest(global::com.minotec.chops.model.ChopsProductManifest manifest);

		/// <summary>The stored product manifest, or null when none is stored.</summary>
		global::com.minotec.chops.model.ChopsProductManifest loadLocalProductManifest();

		void removeLocalProductManifest();

		/// <summary>The package files in the sideload folder that may hold content of this product version.</summary>
		global::com.google.common.collect.ImmutableList getSideLoadableFiles(global::com.minotec.chops.values.ChopsProductManifestKey key);

		/// <summary>The content packages (enginemodel.SideLoadablePackage) found in the files, reading progress into the model.</summary>
		global::java.util.List getSideLoadablePackages(global::com.google.common.collect.ImmutableList files, global::com.minotec.chops.progress.UpdateProgressModel progressModel, global::com.minotec.chops.values.ChopsProductManifestKey key);
	}
}
