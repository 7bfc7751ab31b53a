/*
 * Holds a chunk's bytes in memory together with their hash and treats the data as uncompressed, so
 * length and compressed length are both the array's size.
 */
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using com.minotec.chops.values;
using ikvm.@internal;
using ikvm.lang;
using java.lang;

namespace com.minotec.chops.model
{
	[Implements(new string[] { "com.minotec.chops.model.ChunkWithBytes" })]
	public class InMemoryChunk : AbstractChunk, ChunkWithBytes, Chunk
	{
		[Modifiers(Modifiers.Private | Modifiers.Final)]
		private byte[] bytes;

		[Modifiers(Modifiers.Private | Modifiers.Final)]
		private com.minotec.chops.values.ChunkHash hash;

		[LineNumberTable(21)]
		public override int getLength()
		{
			return this.bytes.Length;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			159, 151, 104, 103, 103
		})]
		public InMemoryChunk(byte[] bytes, com.minotec.chops.values.ChunkHash hash)
		{
			// The array and the hash are stored as given, with no check that they match. A null
			// array makes getLength throw.
			this.bytes = bytes;
			this.hash = hash;
		}

		public override com.minotec.chops.values.ChunkHash getHash()
		{
			return this.hash;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(26)]
		public override int getCompressedLength()
		{
			return this.getLength();
		}

		public virtual byte[] getBytes()
		{
			// Returns the stored array itself, so any change a caller makes to it changes this
			// chunk.
			return this.bytes;
		}
	}
}
