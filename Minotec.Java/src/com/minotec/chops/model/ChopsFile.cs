/*
 * Models a file as a path plus an ordered list of chunks, with an optional chunk hash and
 * checksum. The file's total length is the sum of its chunks' lengths, and a chunk's byte offset
 * is the sum of the lengths of the chunks before it, so the order in which chunks are added or set
 * matters. Chunk lists passed in are copied on the way in, and getChunks hands back an immutable
 * copy. Equality and hash code use the chunks, the hash and the path, but not the checksum.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;

namespace com.minotec.chops.model
{
	#region Component Attributes
	// When this type is read from JSON with Jackson, properties the class does not know are
	// skipped rather than causing an error.
	[global::IKVM.Attributes.SignatureAttribute("<T::Lcom/minotec/chops/model/Chunk;>Ljava/lang/Object;")]
	[global::com.fasterxml.jackson.annotation.JsonIgnorePropertiesAttribute(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonIgnoreProperties;", "ignoreUnknown", true })]
	#endregion
	public sealed class ChopsFile : java.lang.Object
	{
	#region Instance Fields
		private string path;
		private com.minotec.chops.values.ChunkHash hash;
		[global::IKVM.Attributes.SignatureAttribute("Ljava/util/ArrayList<TT;>;")]
		private java.util.ArrayList chunks;
		private string checksum;
	#endregion
	#region Methods
		// Marked to be left out of JSON output, since the value is computed from the chunks and is
		// not stored.
		[LineNumberTable(new byte[] { 29, 99, 127, 1, 106, 98 }), MethodImpl(MethodImplOptions.NoInlining)]
		[global::com.fasterxml.jackson.annotation.JsonIgnoreAttribute(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonIgnore;" })]
		public long getLength()
		{
			// Sums each chunk's length into a long, so an empty chunk list gives 0.
			long result = (long)0;
			for (java.util.Iterator it = chunks.iterator(); true;)
			{
				if (!it.hasNext())
				break;
				Chunk current = (Chunk)it.next();
				result += current.getLength();
			}
			return result;
		}
		
		public com.minotec.chops.values.ChunkHash getHash()
		{
			return hash;
		}
		
		public string getChecksum()
		{
			return checksum;
		}
		
		public string getPath()
		{
			return path;
		}
		
		[LineNumberTable(new byte[] { 159, 183, 232, 38, 103, 103, 235, 89, 110, 103, 103, 103, 109 }), MethodImpl(MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.SignatureAttribute("(Ljava/lang/String;Lcom/minotec/chops/values/ChunkHash;Ljava/lang/String;Ljava/util/Collection<TT;>;)V")]
		public ChopsFile(string path, com.minotec.chops.values.ChunkHash hash, string checksum, java.util.Collection chopsChunks)
		{
			this.path = null;
			this.hash = null;
			chunks = new java.util.ArrayList();
			// A null path throws before the check runs, and an empty path fails it, so chunks are
			// never attached to a file without a path.
			com.google.common.@base.Preconditions.checkArgument(path.Length > 0);
			this.path = path;
			this.hash = hash;
			this.checksum = checksum;
			// Copies the given collection, so later changes to the caller's collection do not
			// reach this file.
			chunks = new java.util.ArrayList(chopsChunks);
		}
		
		[LineNumberTable(54), MethodImpl(MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.SignatureAttribute("()Lcom/google/common/collect/ImmutableList<TT;>;")]
		public com.google.common.collect.ImmutableList getChunks()
		{
			// Each call builds a new immutable snapshot, so callers cannot change the internal
			// list through the result.
			return com.google.common.collect.ImmutableList.copyOf((java.util.Collection)chunks);
		}
		
		[LineNumberTable(new byte[] { 159, 163, 232, 58, 103, 103, 235, 69 }), MethodImpl(MethodImplOptions.NoInlining)]
		public ChopsFile()
		{
			// Path stays null here, which is why equals and hashCode check each field for null.
			this.path = null;
			this.hash = null;
			chunks = new java.util.ArrayList();
		}
		
		[LineNumberTable(new byte[] { 159, 167, 108 }), MethodImpl(MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.SignatureAttribute("(Ljava/lang/String;Ljava/util/Collection<TT;>;)V")]
		public ChopsFile(string path, java.util.Collection chopsChunks) : 
			this((string)path, (com.minotec.chops.values.ChunkHash)null, (string)null, (java.util.Collection)chopsChunks)
		{
		}
		
		[LineNumberTable(new byte[] { 159, 171, 112 }), MethodImpl(MethodImplOptions.NoInlining)]
		public ChopsFile(string path) : 
			this((string)path, (com.minotec.chops.values.ChunkHash)null, (string)null, (java.util.Collection)com.google.common.collect.ImmutableList.of())
		{
		}
		
		[LineNumberTable(new byte[] { 159, 180, 127, 0 }), MethodImpl(MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.SignatureAttribute("(Lcom/minotec/chops/model/ChopsFile<+Lcom/minotec/chops/model/Chunk;>;)V")]
		public ChopsFile(ChopsFile other) : 
			this(other.path, other.hash, other.checksum, (java.util.Collection)com.google.common.collect.ImmutableList.of())
		{
		}
		
		[LineNumberTable(new byte[] { 8, 108 }), MethodImpl(MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.SignatureAttribute("(Ljava/util/Collection<TT;>;)V")]
		public void setChunks(java.util.Collection chopsChunks)
		{
			chunks = new java.util.ArrayList(chopsChunks);
		}
		
		[LineNumberTable(new byte[] { 12, 109 }), MethodImpl(MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.SignatureAttribute("(TT;)V")]
		public void addChunk(Chunk chunk)
		{
			// Appends at the end, so the new chunk's offset is the current total length.
			chunks.add((object)chunk);
		}
		
		[LineNumberTable(new byte[] { 23, 110, 103 }), MethodImpl(MethodImplOptions.NoInlining)]
		public void setPath(string path)
		{
			com.google.common.@base.Preconditions.checkArgument(path.Length > 0);
			this.path = path;
		}
		
		[LineNumberTable(88), MethodImpl(MethodImplOptions.NoInlining)]
		public override string toString()
		{
			return new java.lang.StringBuilder().append("ChopsFile [path=").append(path).append(", chopsChunks=").append(chunks.size()).append(", hash=")
			.append((object)hash)
			.append("]")
			.toString();
		}
		
		[LineNumberTable(92), MethodImpl(MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.SignatureAttribute("(I)TT;")]
		public Chunk getChunk(int index)
		{
			// An index outside 0 to size minus 1 throws from the list.
			return (Chunk)chunks.get(index);
		}
		
		[LineNumberTable(new byte[] { 47, 99, 98, 124, 124, 124 }), MethodImpl(MethodImplOptions.NoInlining)]
		public override int hashCode()
		{
			// Combines chunks, hash and path with the usual 31 multiplier, and uses 0 for a null
			// field, which matches the fields that equals compares.
			int num = 1;
			num = 31 * num + (((object)chunks != null) ? chunks.hashCode() : 0);
			num = 31 * num + ((hash != null) ? hash.hashCode() : 0);
			num = 31 * num + ((path != null) ? java.lang.String.instancehelper_hashCode(path) : 0);
			return num;
		}
		
		[LineNumberTable(new byte[] { 58, 100, 98, 99, 98, 104, 98, 103, 104, 104, 98, 115, 98, 104, 104, 98, 115, 98, 104, 104, 98, 
			115, 98 }), MethodImpl(MethodImplOptions.NoInlining)]
		public override bool equals(object obj)
		{
			if ((object)this == obj)
			{
				return true;
			}
			if (null == obj)
			{
				return false;
			}
			if (!(obj is ChopsFile))
			{
				return false;
			}
			ChopsFile chopsFile = (ChopsFile)obj;
			if (chunks == null)
			{
				if (chopsFile.chunks != null)
				{
					return false;
				}
			}
			else if (!chunks.equals((object)chopsFile.chunks))
			{
				return false;
			}
			if (hash == null)
			{
				if (chopsFile.hash != null)
				{
					return false;
				}
			}
			else if (!hash.equals((object)chopsFile.hash))
			{
				return false;
			}
			// Checksum is never compared, so two files that differ only in checksum are equal.
			if (path == null)
			{
				if (chopsFile.path != null)
				{
					return false;
				}
			}
			else if (!java.lang.String.instancehelper_equals(path, (object)chopsFile.path))
			{
				return false;
			}
			return true;
		}
		
		public void setHash(com.minotec.chops.values.ChunkHash hash)
		{
			this.hash = hash;
		}
		
		public void setChecksum(string sha512)
		{
			checksum = sha512;
		}
		
		[LineNumberTable(new byte[] { 101, 99, 127, 1, 109, 98, 100, 130, 106, 98 }), MethodImpl(MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.SignatureAttribute("(JI)TT;")]
		[global::javax.annotation.NullableAttribute(new object[] { (byte)64, "Ljavax/annotation/Nullable;" })]
		public Chunk findChunkForRange(long offset, int length)
		{
			// Holds the offset of the current chunk, found by adding up the lengths of the chunks
			// before it.
			long num = (long)0;
			for (java.util.Iterator it = chunks.iterator(); true;)
			{
				if (!it.hasNext())
				{
					break;
				}
				Chunk current = (Chunk)it.next();
				// Only an exact match of start and length returns a chunk. With chunk lengths 100,
				// 50 and 30, the call (100, 50) returns the second chunk.
				if (num == offset && length == current.getLength())
				{
					return current;
				}
				// Stops once the walk reaches or passes the offset. With chunk lengths 100, 50 and
				// 30, the call (120, 10) sees the third chunk starting at 150 and returns null,
				// because an offset inside a chunk never matches.
				if (num >= offset)
				{
					break;
				}
				num += current.getLength();
			}
			return null;
		}
		
		[LineNumberTable(new byte[] { 114, 109 }), MethodImpl(MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.SignatureAttribute("(Lcom/google/common/collect/ImmutableList<TT;>;)V")]
		public void addChunks(com.google.common.collect.ImmutableList chunks)
		{
			// The parameter hides the field, so this.chunks names the stored list; the new chunks
			// are appended in list order after the existing ones.
			this.chunks.addAll((java.util.Collection)chunks);
		}
	#endregion
	}
}
