/*
 * A manifest identified by its ChopsManifestKey, its only member here.
 */
#pragma warning disable 1591

namespace com.minotec.chops.model
{
	public interface ChopsManifest
	{
		global::com.minotec.chops.values.ChopsManifestKey getKey();
	}
}
