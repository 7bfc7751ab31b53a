// Written for the build (not in the decompiled sources): the chunk hash service interface, from its
// implementation service.impl.ChunkHashServiceImpl and its callers.
namespace com.minotec.chops.service
{
	public interface ChunkHashService
	{
		global::com.minotec.chops.values.ChunkHash getHash(byte[] input);

		global::com.minotec.chops.values.ChunkHash getHash(global::java.io.File file);

		/// <summary>The hash of the first length bytes of input.</summary>
		global::com.minotec.chops.values.ChunkHash getHash(byte[] input, int length);
	}
}
