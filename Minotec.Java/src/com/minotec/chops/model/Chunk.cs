/*
 * A data chunk with plain and compressed lengths as int, and a ChunkHash.
 */
#pragma warning disable 1591

namespace com.minotec.chops.model
{
	public interface Chunk
	{
		int getLength();
		int getCompressedLength();
		global::com.minotec.chops.values.ChunkHash getHash();
	}
}
