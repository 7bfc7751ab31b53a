/*
 * Indexes the entries of one container file and answers queries about them by relative path. The
 * entry list is built up by appending through addFiles, and setVersion and setHeaderEndIndex
 * supply the header facts. Entries are laid out in list order directly after the header, so
 * getFileRange finds an entry's byte span by adding up the sizes of the entries before it. That
 * span uses size or compressedSize depending on the version at the time of the call. readData does
 * not use these offsets; it reads each entry's bytes through that entry's own getInputStream.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;
using com.google.common.collect;
using com.google.common.io;
using java.io;
using java.lang;
using java.util;

namespace com.minotec.fileformats
{
	[SourceFile("DatFile.java")]
	public class DatFile : java.lang.Object
	{
		/// <summary>
		/// Stored in normalized form by the constructor, so getDatPath and the error messages show
		/// the normalized path.
		/// </summary>
		[Modifiers(Modifiers.Private | Modifiers.Final)]
		private readonly java.nio.file.Path datFile;

		/// <summary>
		/// List order matters because getFileRange derives each entry's offset from the entries
		/// that come before it.
		/// </summary>
		[Signature("Lcom/google/common/collect/ImmutableList<Lcom/minotec/fileformats/DatFileUtils$FileInfo;>;")]
		private ImmutableList files;

		private int version;

		/// <summary>
		/// Exclusive end of the header region. It stays 0 until setHeaderEndIndex is called, which
		/// makes the header range empty and places the first entry at offset 0.
		/// </summary>
		private long headerEndIndex;

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("()Lcom/google/common/collect/Range<Ljava/lang/Long;>;")]
		[LineNumberTable((ushort)106)]
		public virtual Range getHeaderRange()
		{
			// Half-open interval, so headerEndIndex is the first byte after the header.
			return Range.closedOpen(Long.valueOf(0L), Long.valueOf(headerEndIndex));
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("()Ljava/util/Set<Ljava/nio/file/Path;>;")]
		[LineNumberTable(new byte[] { 36, 102, 127, 1, 109, 130 })]
		public virtual Set getFiles()
		{
			// Collected into a set, so entries that share a relative path are listed only once.
			ImmutableSet.Builder builder = ImmutableSet.builder();
			UnmodifiableIterator unmodifiableIterator = files.iterator();
			for (;; )
			{
				if (!((Iterator)unmodifiableIterator).hasNext())
				{
					break;
				}
				DatFileUtils.FileInfo fileInfo = (DatFileUtils.FileInfo)((Iterator)unmodifiableIterator).next();
				builder.add(fileInfo.relativePath);
			}
			return builder.build();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("(Ljava/nio/file/Path;)Lcom/google/common/collect/Range<Ljava/lang/Long;>;")]
		[LineNumberTable(new byte[] { 64, 103, 127, 4, 119, 110, 105, 37, 168, 100, 133 })]
		public virtual Range getFileRange(java.nio.file.Path path)
		{
			// Running offset. With headerEndIndex 100 and entries A (size 10) and B (size 20),
			// asking for B gives num 100, then 110 after A, and the result is [110, 130).
			long num = headerEndIndex;
			UnmodifiableIterator unmodifiableIterator = files.iterator();
			for (;; )
			{
				if (!((Iterator)unmodifiableIterator).hasNext())
				{
					break;
				}
				DatFileUtils.FileInfo fileInfo = (DatFileUtils.FileInfo)((Iterator)unmodifiableIterator).next();
				// The version is checked for every entry, so all spans use one size kind:
				// compressed sizes when isCompressed is true, plain sizes otherwise.
				long num2 = ((!isCompressed()) ? fileInfo.size : fileInfo.compressedSize);
				if (fileInfo.relativePath.equals(path))
				{
					return Range.closedOpen(Long.valueOf(num), Long.valueOf(num + num2));
				}
				num = num + num2;
			}
			// The path was not in the list; the failure is unchecked instead of returning null.
			string text = new java.lang.StringBuilder().append("no such file found ").append(path).toString();
			throw new RuntimeException(text);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			16, 98, 127, 1, 110, 98, 130, 130, 99, 191, 
			14, 106, 127, 3, 31, 125, 159, 18, 159, 117, 
			2, 98, 159, 16
		})]
		public virtual void readData(java.nio.file.Path relativePath, OutputStream data)
		{
			DatFileUtils.FileInfo fileInfo = null;
			UnmodifiableIterator unmodifiableIterator = files.iterator();
			DatFileUtils.FileInfo fileInfo2;
			for (;; )
			{
				if (!((Iterator)unmodifiableIterator).hasNext())
				{
					break;
				}
				fileInfo2 = (DatFileUtils.FileInfo)((Iterator)unmodifiableIterator).next();
				// Stops at the first match, so if two entries share a path the earlier one is
				// read.
				if (fileInfo2.relativePath.equals(relativePath))
				{
					fileInfo = fileInfo2;
					break;
				}
			}
			// An unknown path fails before any stream is opened.
			if (fileInfo == null)
			{
				string text = java.lang.String.format(Locale.ROOT, "file %s not found in %s", new object[] { relativePath, datFile });
				throw new RuntimeException(text);
			}
			try
			{
				InputStream inputStream = fileInfo.getInputStream();
				System.Exception primaryException = null;
				try
				{
					ByteStreams.copy(inputStream, data);
				}
				catch (System.Exception copyException)
				{
					// The copy failure is remembered so that a later failure to close the stream
					// can be attached to it instead of replacing it.
					primaryException = copyException;
					throw;
				}
				finally
				{
					if (inputStream != null)
					{
						if (primaryException != null)
						{
							try
							{
								inputStream.close();
							}
							catch (System.Exception closeException)
							{
								// The close error is attached to the copy error as suppressed, and
								// the copy error keeps propagating.
								Throwable.instancehelper_addSuppressed(primaryException, closeException);
							}
						}
						else
						{
							inputStream.close();
						}
					}
				}
			}
			catch (IOException ex)
			{
				// An IOException from opening, copying or closing is wrapped in an unchecked
				// exception that keeps the original as its cause.
				string text2 = java.lang.String.format(Locale.ROOT, "could not read file %s from dat %s", new object[] { relativePath, datFile });
				throw new RuntimeException(text2, ex);
			}
		}

		public virtual bool isCompressed()
		{
			// True only when the version is exactly 43; any other value, including the default 0,
			// counts as uncompressed.
			return version == 43;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[] { 159, 177, 232, 59, 235, 70, 108 })]
		internal DatFile(java.nio.file.Path path)
		{
			files = ImmutableList.of();
			datFile = path.normalize();
		}

		public virtual int getVersion()
		{
			return version;
		}

		public virtual void setVersion(int version)
		{
			this.version = version;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[] { 2, 127, 1, 110, 98, 98 })]
		public virtual bool containsFile(java.nio.file.Path fileName)
		{
			UnmodifiableIterator unmodifiableIterator = files.iterator();
			for (;; )
			{
				if (!((Iterator)unmodifiableIterator).hasNext())
				{
					break;
				}
				DatFileUtils.FileInfo fileInfo = (DatFileUtils.FileInfo)((Iterator)unmodifiableIterator).next();
				if (fileInfo.relativePath.equals(fileName))
				{
					return true;
				}
			}
			return false;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[] { 10, 102, 104 })]
		public virtual byte[] readData(java.nio.file.Path relativePath)
		{
			// Reads the whole entry into memory; it fails the same way as the streaming overload.
			ByteArrayOutputStream byteArrayOutputStream = new ByteArrayOutputStream();
			readData(relativePath, (OutputStream)byteArrayOutputStream);
			return byteArrayOutputStream.toByteArray();
		}

		public virtual java.nio.file.Path getDatPath()
		{
			return datFile;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[] { 49, 102, 109, 104, 108 })]
		[Signature("(Ljava/lang/Iterable<+Lcom/minotec/fileformats/DatFileUtils$FileInfo;>;)V")]
		public virtual void addFiles(Iterable datFileInfos)
		{
			ImmutableList.Builder builder = ImmutableList.builder();
			// Existing entries come first and new ones are appended, so earlier offsets stay the
			// same. The field is replaced with a new immutable list, not changed in place.
			builder.addAll((Iterable)files);
			builder.addAll(datFileInfos);
			files = builder.build();
		}

		public virtual void setHeaderEndIndex(long headerEndIndex)
		{
			this.headerEndIndex = headerEndIndex;
		}
	}
}
