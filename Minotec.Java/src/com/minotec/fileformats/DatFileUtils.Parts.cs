// Written for the build: the parts of DatFileUtils that are missing from the sources (its nested FileInfo
// classes, the header encryption streams, the builder's listener, data copy and file list). The format is the
// one DatFileUtils reads and writes: an encrypted header (signature, version, packed entry list), then the
// entries' data back to back, deflated (zlib) in version 43 archives and encrypted like the header.
using System.Runtime.CompilerServices;
using com.google.common.collect;
using com.google.common.io;
using IKVM.Attributes;
using java.io;
using java.nio.file;
using Files = java.nio.file.Files;

namespace com.minotec.fileformats
{
	public partial class DatFileUtils : java.lang.Object
	{
		/// <summary>
		/// One archive entry: its path inside the archive, its size and, in compressed archives, its stored size.
		/// </summary>
		public abstract class FileInfo : java.lang.Object
		{
			internal java.nio.file.Path relativePath;

			internal long size;

			internal long compressedSize;

			[Throws(new string[] { "java.io.IOException" })]
			public abstract InputStream getInputStream();
		}

		/// <summary>
		/// An entry read from an archive's header; its data starts at position in the archive file.
		/// </summary>
		internal sealed class DatFileInfo : FileInfo
		{
			internal long position;

			internal java.nio.file.Path datFile;

			internal DatFileInfo(DatFileUtilsHelpers helpers)
			{
			}

			/// <summary>
			/// The entry's bytes: the stored slice of the archive, decrypted, and inflated when the entry was stored compressed.
			/// </summary>
			public override InputStream getInputStream()
			{
				InputStream input = Files.newInputStream(datFile, new OpenOption[0]);
				try
				{
					ByteStreams.skipFully(input, position);
				}
				catch (IOException)
				{
					input.close();
					throw;
				}
				if (compressedSize > 0L)
				{
					return new java.util.zip.InflaterInputStream(new DecryptingInputStream(ByteStreams.limit(input, compressedSize)));
				}
				return new DecryptingInputStream(ByteStreams.limit(input, size));
			}
		}

		/// <summary>
		/// An entry to be written, read from a file on disk.
		/// </summary>
		internal sealed partial class SourceFileInfo : FileInfo
		{
			internal java.nio.file.Path sourceFile;
		}

		public partial class Builder : java.lang.Object
		{
			/// <summary>
			/// Told after each entry's data is written, with its zero-based index and the entry count.
			/// </summary>
			public interface ProgressListener
			{
				void onFileWritten(java.nio.file.Path path, int current, int total);
			}

			static Builder()
			{
				NOP_LISTENER = new FileWrittenProgressListener();
			}

			internal Builder(java.nio.file.Path path, DatFileUtilsHelpers helpers)
				: this(path)
			{
			}

			/// <summary>
			/// A builder that also writes the file at sourceFile, under relativePath inside the archive.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			public virtual Builder addFile(java.nio.file.Path sourceFile, java.nio.file.Path relativePath)
			{
				SourceFileInfo sourceFileInfo = new SourceFileInfo(null);
				sourceFileInfo.sourceFile = sourceFile;
				sourceFileInfo.relativePath = relativePath;
				try
				{
					sourceFileInfo.size = Files.size(sourceFile);
				}
				catch (IOException ex)
				{
					throw new java.lang.RuntimeException(ex);
				}
				return new Builder(ImmutableList.builder().addAll(fileInfos).add(sourceFileInfo).build(), targetPath, compressionEnabled);
			}

			public virtual void build()
			{
				build(NOP_LISTENER);
			}

			[Throws(new string[] { "java.io.IOException" })]
			private void writeData(SourceFileInfo info, OutputStream outputStream)
			{
				InputStream inputStream = info.getInputStream();
				try
				{
					ByteStreams.copy(inputStream, outputStream);
				}
				finally
				{
					inputStream.close();
				}
			}
		}
	}

	/// <summary>
	/// Stand-in for the synthetic class javac adds so the outer class can call nested private constructors.
	/// </summary>
	internal sealed class DatFileUtilsHelpers
	{
		private DatFileUtilsHelpers()
		{
		}
	}

	/// <summary>
	/// Encrypts each byte written with DatFileUtils.encrypt before passing it on.
	/// </summary>
	internal sealed class EncryptingOutputStream : FilterOutputStream
	{
		internal EncryptingOutputStream(OutputStream outputStream)
			: base(outputStream)
		{
		}

		public override void write(int b)
		{
			@out.write(DatFileUtils.encrypt(b & 255));
		}

		public override void write(byte[] b, int off, int len)
		{
			byte[] copy = new byte[len];
			System.Array.Copy(b, off, copy, 0, len);
			DatFileUtils.encrypt(copy, 0, len);
			@out.write(copy, 0, len);
		}
	}

	/// <summary>
	/// Decrypts each byte read with DatFileUtils.decrypt.
	/// </summary>
	internal sealed class DecryptingInputStream : FilterInputStream
	{
		internal DecryptingInputStream(InputStream inputStream)
			: base(inputStream)
		{
		}

		public override int read()
		{
			int b = @in.read();
			return (b == -1) ? (-1) : DatFileUtils.decrypt(b);
		}

		public override int read(byte[] b, int off, int len)
		{
			int num = @in.read(b, off, len);
			if (num > 0)
			{
				DatFileUtils.decrypt(b, off, num);
			}
			return num;
		}
	}
}
