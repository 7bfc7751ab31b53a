/*
 * Represents a chunk as a byte range of a file on disk and reads those bytes only when getBytes is
 * called. One constructor builds the chunk from a File with a checked hash and treats the data as
 * uncompressed. The Jackson creator rebuilds it from a path string and stored values, without
 * checks. getBytes opens the file, skips to startOffset and reads exactly length bytes in one
 * call. It turns every failure into a RuntimeException that carries the same descriptive message.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using com.fasterxml.jackson.annotation;
using com.minotec.chops.util;
using com.minotec.chops.values;
using com.google.common.@base;
using ikvm.@internal;
using java.io;
using java.lang;
using java.util;
using org.slf4j;

namespace com.minotec.chops.model
{
	[Implements(new string[] { "com.minotec.chops.model.ChunkWithBytes" })]
	public class FileSystemChunk : AbstractChunk, ChunkWithBytes, Chunk
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void InitializeStatics()
		{
		}

		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		private static org.slf4j.Logger log;

		[Modifiers(Modifiers.Private | Modifiers.Final)]
		private java.io.File file;

		/// <summary>
		/// In bytes.
		/// 
		/// </summary>
		/// <pre>@JsonProperty(compressedLength)@JsonDeserialize(using=CompressedLengthDeserializer.class)</pre>
		[Modifiers(Modifiers.Private | Modifiers.Final)]
		[global::com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "compressedLength" })]
		[global::com.fasterxml.jackson.databind.annotation.JsonDeserializeAttribute(new object[] { (byte)64, "Lcom/fasterxml/jackson/databind/annotation/JsonDeserialize;", "using", new object[] { (byte)99, "Lcom/minotec/chops/model/CompressedLengthDeserializer, Banneker, Version=1/36/69/0, Culture=neutral, PublicKeyToken=null;" } })]
		private int compressedLength;

		[Modifiers(Modifiers.Private | Modifiers.Final)]
		private long startOffset;

		[Modifiers(Modifiers.Private | Modifiers.Final)]
		private int length;

		[Modifiers(Modifiers.Private | Modifiers.Final)]
		private com.minotec.chops.values.ChunkHash hash;

		/// <pre>@JsonIgnore</pre>
		[global::com.fasterxml.jackson.annotation.JsonIgnoreAttribute(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonIgnore;" })]
		public virtual long getStartOffsetInFile()
		{
			// Returns the same value as getStartOffset. The JsonIgnore mark keeps it from being
			// written out as a second property.
			return this.startOffset;
		}

		public virtual long getStartOffset()
		{
			return this.startOffset;
		}

		public override int getLength()
		{
			return this.length;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			159, 181, 104, 104, 108, 103, 103, 103,
			103, 104
		})]
		public FileSystemChunk(java.io.File file, long startOffset, int length, com.minotec.chops.values.ChunkHash hash)
		{
			// checkNotNull runs first, so a null hash fails with NullPointerException before
			// isValid is called on it. The file and the length are not checked.
			Preconditions.checkNotNull(hash);
			Preconditions.checkArgument(hash.isValid());
			this.file = file;
			this.length = length;
			this.startOffset = startOffset;
			// The file data is taken as stored uncompressed, so the download size equals the
			// length.
			this.compressedLength = length;
			this.hash = hash;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(95)]
		private string getReadFailMessage()
		{
			// Example: a 4096-byte chunk of data.bin at offset 8192 gives "Failed to read 4096
			// bytes from data.bin at offset 8192".
			return new StringBuilder().append("Failed to read ").append(this.length).append(" bytes from ").append(this.file).append(" at offset ").append(this.startOffset).toString();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			159, 173, 104, 108, 103, 103, 104, 104
		})]
		[global::com.fasterxml.jackson.annotation.JsonCreatorAttribute(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonCreator;" })]
		public FileSystemChunk([global::com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "file" })] string file, [global::com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "compressedLength" })] int compressedLength, [global::com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "startOffset" })] long startOffset, [global::com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "length" })] int length, [global::com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "hash" })] com.minotec.chops.values.ChunkHash hash)
		{
			// Jackson uses this constructor. The path string becomes a File and every value is
			// taken as stored, with no hash or length checks, so a stored compressedLength may
			// differ from length.
			this.file = new java.io.File(file);
			this.compressedLength = compressedLength;
			this.startOffset = startOffset;
			this.length = length;
			this.hash = hash;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(51)]
		public override string toString()
		{
			// Locale.ROOT keeps number formatting the same on every machine. Example: "data.bin
			// (from 8192, 4096 bytes - " followed by the hash and ")", with only the file name
			// shown, not its full path.
			return java.lang.String.format(Locale.ROOT, "%s (from %d, %d bytes - %s)", new object[]
			{
				this.file.getName(),
				java.lang.Long.valueOf(this.startOffset),
				java.lang.Integer.valueOf(this.length),
				this.hash.toString()
			});
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			12, 226, 70, 113, 140, 116, 144, 104,
			105, 191, 17, 240, 71, 77, 236, 59,
			130, 179
		})]
		[global::com.fasterxml.jackson.annotation.JsonIgnoreAttribute(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonIgnore;" })]
		public virtual byte[] getBytes()
		{
			java.io.FileInputStream fis = null;
			try
			{
				// A missing or unreadable file raises FileNotFoundException, which is an
				// IOException, so the catch below wraps it.
				fis = new java.io.FileInputStream(this.file);
				byte[] buf = new byte[this.length];
				// skip may move fewer bytes than asked, for example when the offset lies past the
				// end of the file. Any shortfall is reported as an error instead of reading from
				// the wrong position.
				if (this.startOffset != fis.skip(this.startOffset))
				{
					string message = "could not skip to correct position";
					throw new RuntimeException(message);
				}
				// A single read call must fill the whole buffer. Any shorter count, including -1
				// at end of file, is reported with that count appended to the message.
				int result = fis.read(buf);
				if (result != this.length)
				{
					string message2 = new StringBuilder().append(this.getReadFailMessage()).append(" result:").append(result).toString();
					throw new RuntimeException(message2);
				}
				return buf;
			}
			catch (java.io.IOException e)
			{
				string message3 = this.getReadFailMessage();
				// Keeps the IOException as the cause of the RuntimeException.
				throw new RuntimeException(message3, e);
			}
			finally
			{
				// Runs on success and on every failure. fis is still null here if opening the file
				// failed.
				FileUtil.closeFileInputStream(fis);
			}
		}

		public virtual java.io.File getFile()
		{
			return this.file;
		}

		public override com.minotec.chops.values.ChunkHash getHash()
		{
			return this.hash;
		}

		public override int getCompressedLength()
		{
			return this.compressedLength;
		}

		[LineNumberTable(19)]
		static FileSystemChunk()
		{
			FileSystemChunk.log = LoggerFactory.getLogger(ClassLiteral<FileSystemChunk>.Value);
		}
	}
}
