/*
 * A Chunk that also carries its content as a byte array.
 */
#pragma warning disable 1591

namespace com.minotec.chops.model
{
	[global::IKVM.Attributes.Implements("com.minotec.chops.model.Chunk")]
	public interface ChunkWithBytes : global::com.minotec.chops.model.Chunk
	{
		byte[] getBytes();
	}
}
