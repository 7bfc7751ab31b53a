/*
 * Reads an archive format into DatFile objects, turning IO failures on in-memory reads into
 * unchecked exceptions. A nested Builder holds an immutable list of source file entries, a target
 * path and a compression flag. Helpers decode variable-length unsigned integers from a stream and
 * transform byte ranges in place, one byte at a time. Static state set at class load holds the
 * assertion switch, the four-character archive header and the logger.
 */
using System.Runtime.CompilerServices;
using com.google.common.collect;
using ikvm.@internal;
using IKVM.Attributes;
using java.io;
using java.lang;
using java.nio.file;
using org.slf4j;

namespace com.minotec.fileformats
{
	public partial class DatFileUtils : java.lang.Object
	{
		[InnerClass(null, Modifiers.Public | Modifiers.Static)]
		[SourceFile("DatFileUtils.java")]
		public partial class Builder : java.lang.Object
		{
			[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
			private static DatFileUtils.Builder.ProgressListener NOP_LISTENER;

			[Signature("Lcom/google/common/collect/ImmutableList<Lcom/minotec/fileformats/DatFileUtils$SourceFileInfo;>;")]
			internal ImmutableList fileInfos;

			internal java.nio.file.Path targetPath;

			private bool compressionEnabled;

			[MethodImpl(MethodImplOptions.NoInlining)]
			[SpecialName]
			public static void EnsureInitialized()
			{
			}

			/// <summary>
			/// Starts a builder with no entries and compression off.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[LineNumberTable(new byte[]
			{
				160,
				151,
				111
			})]
			private Builder(java.nio.file.Path path) : this(ImmutableList.of(), path, false)
			{
			}

			[LineNumberTable(new byte[]
			{
				159, 
				75, 
				66, 
				104, 
				103, 
				108, 
				103
			})]
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Signature("(Lcom/google/common/collect/ImmutableList<Lcom/minotec/fileformats/DatFileUtils$SourceFileInfo;>;Ljava/nio/file/Path;Z)V")]
			private Builder(ImmutableList fileInfos, java.nio.file.Path targetPath, bool compressionEnabled)
			{
				this.compressionEnabled = compressionEnabled;
				// copyOf makes the stored list unmodifiable whatever list the caller passed in.
				this.fileInfos = ImmutableList.copyOf(fileInfos);
				this.targetPath = targetPath;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			159,
			174,
			99,
			194,
			136,
			141,
			102,
			130,
			100,
			130,
			151
		})]
		[Throws(new string[]
		{
			"java.io.IOException"
		})]
		internal static long readPackedUnsigned32(InputStream stream)
		{
			// Decodes little-endian base-128: each byte adds its low 7 bits at the current shift,
			// and a byte of 128 or more means another byte follows. Example: bytes 0xAC 0x02 give
			// 44, then 2 shifted by 7 adds 256, so the result is 300.
			long result = 0L;
			int shift = 0;
			long value;
			while (true)
			{
				value = (long)stream.read();
				if (value < 0L)
				{
					// read returns -1 at end of stream, so a truncated number raises EOFException
					// instead of returning a partial value.
					throw new EOFException();
				}
				result |= (value & 127L) << shift;
				if (value <= 127L)
				{
					break;
				}
				shift += 7;
			}
			// With assertions enabled, a negative result fails here.
			if (!DatFileUtils.AssertionsDisabled && result < 0L)
			{
				throw new AssertionError();
			}
			return result;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			160,
			120,
			113,
			135,
			105,
			127,
			4,
			31,
			125,
			159,
			17,
			159,
			115,
			2,
			98,
			173
		})]
		public static DatFile readDatFile(byte[] content)
		{
			// The content has no file behind it, so the path "memory" names the DatFile and is
			// passed on to the stream reader.
			java.nio.file.Path path = Paths.@get("memory");
			DatFile datFile = new DatFile(path);
			try
			{
				ByteArrayInputStream byteArrayInputStream = new ByteArrayInputStream(content);
				try
				{
					DatFileUtils.readDatFile(datFile, byteArrayInputStream, path);
				}
				finally
				{
					byteArrayInputStream.close();
				}
			}
			catch (IOException ex)
			{
				// Wrapping lets readDatFileOrNull map read failures to null.
				throw new RuntimeException(ex);
			}
			return datFile;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(103)]
		public static Builder builder(java.nio.file.Path datFile)
		{
			return new Builder(datFile, (DatFileUtilsHelpers)null);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(116)]
		public static DatFile readDatFile(string datFilePath)
		{
			return DatFileUtils.readDatFile(Paths.@get(datFilePath));
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			160,
			134,
			127,
			0,
			97
		})]
		public static DatFile readDatFileOrNull(byte[] content)
		{
			try
			{
				return DatFileUtils.readDatFile(content);
			}
			catch (RuntimeException)
			{
				// Any RuntimeException, including a wrapped IOException, yields null.
				return null;
			}
		}

		[LineNumberTable(new byte[]
		{
			159,
			166,
			117,
			223,
			0
		})]
		static DatFileUtils()
		{
			DatFileUtils.AssertionsDisabled = !ClassLiteral<DatFileUtils>.Value.desiredAssertionStatus();
			DatFileUtils.DAT_ARCHIVE_HEADER = new char[] { 'C', 'R', 'A', 'E' };
			// The logger is keyed to DatFile, not to this class.
			DatFileUtils.log = LoggerFactory.getLogger(ClassLiteral<DatFile>.Value);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			32,
			104,
			49,
			166
		})]
		public static void encrypt(byte[] b, int off, int len)
		{
			// Works in place from off up to but not including off+len; each byte is widened to
			// 0..255 for the int overload and narrowed back by the cast.
			for (int i = off; i < off + len; i++)
			{
				b[i] = (byte)DatFileUtils.encrypt(DatFileUtils.byteToUnsignedInt(b[i]));
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			38,
			104,
			49,
			166
		})]
		public static void decrypt(byte[] b, int off, int len)
		{
			for (int i = off; i < off + len; i++)
			{
				b[i] = (byte)DatFileUtils.decrypt(DatFileUtils.byteToUnsignedInt(b[i]));
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(24)]
		public DatFileUtils()
		{
		}
	}
}
