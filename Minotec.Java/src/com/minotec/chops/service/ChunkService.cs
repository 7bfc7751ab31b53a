// Written for the build (not in the decompiled sources): from service.impl.ChunkServiceImpl.
namespace com.minotec.chops.service
{
	public interface ChunkService
	{
		/// <summary>A manifest like the template whose files and chunks are those found in the folder.</summary>
		global::com.minotec.chops.model.ChopsDlcManifest populateChunksFromFolder(global::com.minotec.chops.model.ChopsDlcManifest templateDlc, global::java.io.File inputFolder);
	}
}
