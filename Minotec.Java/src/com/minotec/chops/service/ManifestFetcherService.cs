// Written for the build (not in the decompiled sources): from service.impl.ManifestFetcherServiceImpl and
// its callers (DiscoveryPhase, UpdatePhase).
namespace com.minotec.chops.service
{
	public interface ManifestFetcherService
	{
		/// <summary>The manifest of the key from the content server; null when the server has none.</summary>
		global::com.minotec.chops.model.ChopsProductManifest findManifest(global::com.minotec.chops.values.ChopsProductManifestKey key);

		global::com.minotec.chops.model.ChopsDlcManifest findManifest(global::com.minotec.chops.values.ChopsDlcKey key);

		global::com.minotec.chops.model.ChopsVersions findManifest(global::com.minotec.chops.values.ChopsVersionsKey key);

		global::com.minotec.chops.model.ChopsManifest findManifest(global::com.minotec.chops.values.ChopsManifestKey key);

		ChopsServiceConfig getChopsServiceConfig();
	}
}
