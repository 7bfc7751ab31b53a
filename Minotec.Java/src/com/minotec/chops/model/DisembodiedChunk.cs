/*
 * Describes a chunk by its hash, its uncompressed length and its compressed (download) length,
 * without holding any of its bytes, so it can stand in for another Chunk. The constructors that
 * take values validate them, while the no-argument constructor and the setters assign without
 * checks.
 */
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using com.minotec.chops.values;
using com.google.common.@base;
using ikvm.@internal;
using ikvm.lang;
using java.lang;

namespace com.minotec.chops.model
{
	public sealed class DisembodiedChunk : AbstractChunk
	{
		private com.minotec.chops.values.ChunkHash hash;

		private int length;

		private int compressedLength;

		public override int getLength()
		{
			return this.length;
		}

		/// <summary>
		/// Only the compressed length is read and written under the instance lock; reads and writes
		/// of hash and length take no lock.
		/// </summary>
		[MethodImpl(MethodImplOptions.Synchronized)]
		public override int getCompressedLength()
		{
			return this.compressedLength;
		}

		public override com.minotec.chops.values.ChunkHash getHash()
		{
			return this.hash;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			159, 164, 104, 107, 105, 105, 103, 103,
			103
		})]
		public DisembodiedChunk(com.minotec.chops.values.ChunkHash hash, int length, int downloadLength)
		{
			// checkArgument throws IllegalArgumentException when its test is false. A null hash
			// fails earlier, with NullPointerException at isValid.
			Preconditions.checkArgument(hash.isValid());
			Preconditions.checkArgument(length > 0);
			Preconditions.checkArgument(downloadLength > 0);
			this.hash = hash;
			this.length = length;
			this.compressedLength = downloadLength;
		}

		/// <summary>
		/// Leaves hash null and both lengths at zero.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			159, 161, 104
		})]
		public DisembodiedChunk()
		{
		}

		/// <summary>
		/// Copies another chunk's values through the validating constructor, so a source with a
		/// zero length or an invalid hash is rejected.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			159, 174, 122
		})]
		public DisembodiedChunk(com.minotec.chops.model.Chunk other) : this(other.getHash(), other.getLength(), other.getCompressedLength())
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			159, 178, 112
		})]
		public DisembodiedChunk(string hash, int length, int downloadLength) : this(new com.minotec.chops.values.ChunkHash(hash), length, downloadLength)
		{
		}

		public void setHash(com.minotec.chops.values.ChunkHash hash)
		{
			this.hash = hash;
		}

		public void setLength(int length)
		{
			this.length = length;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public void setCompressedLength(int compressedLength)
		{
			this.compressedLength = compressedLength;
		}
	}
}
