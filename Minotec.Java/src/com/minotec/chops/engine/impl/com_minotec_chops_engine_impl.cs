/*
 * Defines the install steps that build files in a target dlc directory. One step swaps an incoming
 * file into place over an old one. One copies a byte range out of a file in an original dlc
 * directory into the target file. One writes remote chunks into a target byte range. The two range
 * steps both go through commonRun, which checks the target path, opens the file and hands its
 * channel to a RunnableUpdate that does the actual writing. A caller sets the directories first,
 * can merge neighbouring steps of the same kind with canExtendWith and extend, and then calls run.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
namespace com.minotec.chops.engine.impl
{
	/// <summary>
	/// One step of an install. The caller sets its directories, may merge a following step into it,
	/// and then runs it.
	/// </summary>
	public interface InstallOperation
	{
		void setDlcDirectory(java.io.File f);
		void setOriginalDlcDirectory(java.io.File f);
		[Throws(new string[] { "java.lang.Exception" })]
		void run(UpdatePhase up, com.minotec.chops.progress.UpdateProgressModel upm1, com.minotec.chops.progress.UpdateProgressModel upm2, UpdatePhase.UpdatePhaseStatistics upups);
		/// <summary>
		/// extend must only be called after this returns true for the same argument, because the
		/// implementations cast the argument without checking its type.
		/// </summary>
		bool canExtendWith(InstallOperation io);
		void extend(InstallOperation io);
		[InnerClass(null, Modifiers.Static | Modifiers.Public)]
		[Implements(new string[] { "com.minotec.chops.engine.impl.InstallOperation" })]
		[SourceFile("InstallOperation.java")]
		public class FileReplaceOperation : java.lang.Object, InstallOperation
		{
			
			// The path that ends up holding the new content. It is deleted before the rename.
			[Modifiers(Modifiers.Private | Modifiers.Final)]
			private java.io.File oldFile;
			// The incoming file that is moved onto oldFile.
			[Modifiers(Modifiers.Private | Modifiers.Final)]
			private java.io.File newFile;
			
			[LineNumberTable(new byte[] { 10, 104, 103, 103 }), MethodImpl(MethodImplOptions.NoInlining)]
			public FileReplaceOperation(java.io.File oldFile, java.io.File incoming)
			{
				this.oldFile = oldFile;
				this.newFile = incoming;
			}
			
			// Ignored, because both paths are fixed by the constructor.
			public virtual void setDlcDirectory(java.io.File dlcToInstallDirectory)
			{
			}
			
			[LineNumberTable(new byte[] { 21, 122, 159, 16, 99, 98, 107, 115, 98, 162, 138, 99, 144 }), MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[] { "java.lang.Exception" })]
			public virtual void run(UpdatePhase updatePhase, com.minotec.chops.progress.UpdateProgressModel downloadUpdateModel, com.minotec.chops.progress.UpdateProgressModel installUpdateModel, UpdatePhase.UpdatePhaseStatistics statistics)
			{
				// The old file is removed first because File.renameTo can fail on some platforms
				// when the destination exists. If this throws, the incoming file is left
				// untouched.
				if (this.oldFile.exists() && !this.oldFile.delete())
				{
					string message = new java.lang.StringBuilder().append("deletion of old file failed ").append(this.oldFile.getAbsolutePath()).toString();
					throw new java.lang.RuntimeException(message);
				}
				// Trace: attempt takes the values 10 down to 1, so there are at most ten rename
				// tries. Each failed try sleeps 100 ms, including the last one, before the
				// eleventh pass sees 0 and stops.
				int attemptsLeft = 10;
				// Used as a flag, where 0 means not yet renamed and 1 means done.
				int renamed = 0;
				for (;;)
				{
					int attempt = attemptsLeft;
					attemptsLeft--;
					if (attempt <= 0 || renamed != 0)
					{
						break;
					}
					if (this.newFile.renameTo(this.oldFile))
					{
						renamed = 1;
						break;
					}
					java.lang.Thread.sleep(100L);
				}
				// When this throws, the old file has already been deleted, so neither file is at
				// oldFile.
				if (renamed == 0)
				{
					string message2 = "rename of new file failed";
					throw new java.lang.RuntimeException(message2);
				}
			}
			
			// A replacement is never merged with another step.
			public virtual bool canExtendWith(InstallOperation installOperation)
			{
				return false;
			}
			
			public virtual void extend(InstallOperation installOperation)
			{
			}
			
			public virtual void setOriginalDlcDirectory(java.io.File dlcToInstallDirectory)
			{
			}
		}
		[InnerClass(null, Modifiers.Static | Modifiers.Public)]
		[Implements(new string[] { "com.minotec.chops.engine.impl.InstallOperation" })]
		[SourceFile("InstallOperation.java")]
		public class LocalCopyOperation : java.lang.Object, InstallOperation
		{
			// Half-open byte range [readStart, readEnd) in the source file. The copy length is
			// readEnd minus readStart.
			private long readStart;
			private long readEnd;
			// Half-open byte range [writeStart, writeEnd) in the target file.
			private long writeStart;
			private long writeEnd;
			
			// Its path is resolved against both directories: under dlcDirectory for the target and
			// under originalDlcDirectory for the source.
			[Modifiers(Modifiers.Private | Modifiers.Final)]
			[Signature("Lcom/minotec/chops/model/ChopsFile<Lcom/minotec/chops/model/DisembodiedChunk;>;")]
			private com.minotec.chops.model.ChopsFile remote;
			
			private java.io.File dlcDirectory;
			private java.io.File originalDlcDirectory;
			
			// Static accessors that let LocalCopyRunnable read this step's private fields.
			[Modifiers(Modifiers.Synthetic | Modifiers.Static), LineNumberTable((ushort)242)]
			internal static java.io.File GetOriginalDlcDirectory(LocalCopyOperation localCopyOperation)
			{
				return localCopyOperation.originalDlcDirectory;
			}
			
			[Modifiers(Modifiers.Synthetic | Modifiers.Static), LineNumberTable((ushort)242)]
			internal static com.minotec.chops.model.ChopsFile GetRemoteFile(LocalCopyOperation localCopyOperation)
			{
				return localCopyOperation.remote;
			}
			
			[Modifiers(Modifiers.Synthetic | Modifiers.Static), LineNumberTable((ushort)242)]
			internal static long GetWriteStart(LocalCopyOperation localCopyOperation)
			{
				return localCopyOperation.writeStart;
			}
			
			[Modifiers(Modifiers.Synthetic | Modifiers.Static), LineNumberTable((ushort)242)]
			internal static long GetReadStart(LocalCopyOperation localCopyOperation)
			{
				return localCopyOperation.readStart;
			}
			
			[Modifiers(Modifiers.Synthetic | Modifiers.Static), LineNumberTable((ushort)242)]
			internal static long GetReadEnd(LocalCopyOperation localCopyOperation)
			{
				return localCopyOperation.readEnd;
			}
			
			// Stores the ranges as given and does not check that they have equal lengths.
			[LineNumberTable(new byte[] { 160, 135, 104, 103, 103, 104, 103, 104 }), MethodImpl(MethodImplOptions.NoInlining)]
			[Signature("(JJJJLcom/minotec/chops/model/ChopsFile<Lcom/minotec/chops/model/DisembodiedChunk;>;)V")]
			public LocalCopyOperation(long readStart, long readEnd, long writeStart, long writeEnd, com.minotec.chops.model.ChopsFile remote)
			{
				this.readStart = readStart;
				this.readEnd = readEnd;
				this.writeEnd = writeEnd;
				this.writeStart = writeStart;
				this.remote = remote;
			}
			
			// Shared driver for the range-based steps. It resolves and checks the target file,
			// makes its parent directories, opens the file and passes its channel to runnable.run.
			// The channel is closed afterwards whether the runnable succeeds or fails.
			[LineNumberTable(new byte[] { 160, 230, 110, 111, 176, 116, 122, 208, 104, 167, 250, 69, 186, 2, 98, 113, 230, 61, 186, 5, 98, 145, 233, 56, 98, 181, 186, 2, 98, 113, 227, 61, 186, 2, 98, 145, 98 }), MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[] { "java.io.IOException" })]
			[Signature("(Lcom/minotec/chops/engine/impl/UpdatePhase;Lcom/minotec/chops/progress/UpdateProgressModel;Lcom/minotec/chops/progress/UpdateProgressModel;Lcom/minotec/chops/engine/impl/UpdatePhase$UpdatePhaseStatistics;Lcom/minotec/chops/model/ChopsFile<Lcom/minotec/chops/model/DisembodiedChunk;>;Ljava/io/File;Lcom/minotec/chops/engine/impl/InstallOperation$RunnableUpdate;J)V")]
			public static void commonRun(UpdatePhase update, com.minotec.chops.progress.UpdateProgressModel downloadUpdateModel, com.minotec.chops.progress.UpdateProgressModel installUpdateModel, UpdatePhase.UpdatePhaseStatistics statistics, com.minotec.chops.model.ChopsFile remoteFile, java.io.File dlcDirectory, InstallOperation.RunnableUpdate runnable, long requiredTargetFileLength)
			{
				// Test hook on a shared counter. Every call decrements it, and only the call whose
				// decrement lands exactly on zero throws. For example, a starting value of 3 fails
				// the third step; later calls go negative and pass.
				if (UpdatePhase.injectTestErrorAtOp.decrementAndGet() == 0)
				{
					InstallOperation.__Fields.log.error("injecting an error");
					string msg = "injected error";
					throw new java.lang.RuntimeException(msg);
				}
				java.io.File file = new java.io.File(dlcDirectory, remoteFile.getPath());
				// Containment check. The canonical parents of the file are walked upward until one
				// equals the canonical base. With base /d, the path a/b reaches /d and passes,
				// while ../x becomes /x, whose parents run out at null, so it throws. A null
				// directory uses the working directory as base.
				java.io.File targetBase = (dlcDirectory != null ? dlcDirectory : new java.io.File("")).getCanonicalFile();
				java.io.File targetParent = file.getCanonicalFile().getParentFile();
				while (targetParent != null && !targetParent.equals(targetBase))
				{
					targetParent = targetParent.getParentFile();
				}
				if (targetParent == null)
				{
					string pathMsg = new java.lang.StringBuilder().append("file path outside of target directory: ").append(remoteFile.getPath()).toString();
					throw new java.lang.RuntimeException(pathMsg);
				}
				// Throws only when the parent directory is missing and cannot be created.
				if (!file.getParentFile().exists() && !file.getParentFile().mkdirs())
				{
					string msg2 = "failed to create directories for file";
					throw new java.lang.RuntimeException(msg2);
				}
				// Opened for reading and writing, so existing bytes in a partly built file are kept
				// rather than truncated, and each step writes at its own position. Earlier steps
				// may already have written other ranges of the same file.
				java.io.RandomAccessFile randomAccessFile = new java.io.RandomAccessFile(file, "rw");
				java.nio.channels.FileChannel channel = randomAccessFile.getChannel();
				try
				{
					runnable.run(channel);
				}
				catch (java.lang.Exception t)
				{
					// An exception from the runnable is logged here and passed on to the caller of
					// run, so a step that failed does not count as installed.
					InstallOperation.__Fields.log.error("failed to run update", t);
					throw;
				}
				finally
				{
					// A failure to close is only logged, so it does not replace the runnable's
					// exception or fail a step that succeeded.
					try
					{
						channel.close();
					}
					catch (java.io.IOException e2)
					{
						InstallOperation.__Fields.log.error("failed to free resources", e2);
					}
				}
			}
			
			// Takes the read range from the local chunk and the write range from writeOffset plus
			// the remote chunk's length. For example, offset 4096 and length 1024 give the write
			// range 4096-5120. The length check runs after the fields are set, and throws
			// IllegalArgumentException if the lengths differ.
			[LineNumberTable(new byte[] { 160, 148, 104, 113, 8, 197, 123 }), MethodImpl(MethodImplOptions.NoInlining)]
			[Signature("(Lcom/minotec/chops/model/ChopsFile<Lcom/minotec/chops/model/DisembodiedChunk;>;Lcom/minotec/chops/model/FileSystemChunk;JLcom/minotec/chops/model/DisembodiedChunk;)V")]
			public LocalCopyOperation(com.minotec.chops.model.ChopsFile remote, com.minotec.chops.model.FileSystemChunk localChunk, long writeOffset, com.minotec.chops.model.DisembodiedChunk remoteChunk) : this(localChunk.getStartOffsetInFile(), localChunk.getStartOffset() + localChunk.getLength(), writeOffset, writeOffset + remoteChunk.getLength(), remote)
			{
				com.google.common.@base.Preconditions.checkArgument(localChunk.getLength() == remoteChunk.getLength(), "chunk lengths must match");
			}
			
			// Text such as "local copy (path) from 0-100 to 500-600", used to describe the step.
			[LineNumberTable(270), MethodImpl(MethodImplOptions.NoInlining)]
			public override string toString()
			{
				return new java.lang.StringBuilder().append("local copy (").append(this.remote.getPath()).append(") from ").append(this.readStart).append("-").append(this.readEnd).append(" to ").append(this.writeStart).append("-").append(this.writeEnd).toString();
			}
			
			// Uses LocalCopyRunnable as the callback and passes writeEnd as the required target
			// length.
			[LineNumberTable(new byte[] { 160, 161, 255, 8, 92 }), MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[] { "java.lang.Exception" })]
			public virtual void run(UpdatePhase update, com.minotec.chops.progress.UpdateProgressModel downloadUpdateModel, com.minotec.chops.progress.UpdateProgressModel installUpdateModel, UpdatePhase.UpdatePhaseStatistics statistics)
			{
				LocalCopyOperation.commonRun(update, downloadUpdateModel, installUpdateModel, statistics, this.remote, this.dlcDirectory, new LocalCopyRunnable(this, installUpdateModel, statistics), this.writeEnd);
			}
			
			// Merges only when the other copy continues both ranges exactly where this one ends.
			// For example, reading 0-100 into 500-600 followed by reading 100-200 into 600-700
			// qualifies.
			[LineNumberTable(new byte[] { 160, 193, 104, 103, 191, 2 })]
			public virtual bool canExtendWith(InstallOperation installOperation)
			{
				if (installOperation is LocalCopyOperation)
				{
					LocalCopyOperation localCopyOperation = (LocalCopyOperation)installOperation;
					return this.readEnd == localCopyOperation.readStart && this.writeEnd == localCopyOperation.writeStart;
				}
				return false;
			}
			
			[LineNumberTable(new byte[] { 160, 203, 103, 119, 119, 119, 119 }), MethodImpl(MethodImplOptions.NoInlining)]
			public virtual void extend(InstallOperation installOperation)
			{
				// Since canExtendWith required both ranges to be contiguous, taking the min and
				// max yields a single range with no gap. The example above becomes a read of 0-200
				// written to 500-700.
				LocalCopyOperation localCopyOperation = (LocalCopyOperation)installOperation;
				this.readStart = java.lang.Math.min(this.readStart, localCopyOperation.readStart);
				this.readEnd = java.lang.Math.max(this.readEnd, localCopyOperation.readEnd);
				this.writeStart = java.lang.Math.min(this.writeStart, localCopyOperation.writeStart);
				this.writeEnd = java.lang.Math.max(this.writeEnd, localCopyOperation.writeEnd);
			}
			
			// The target directory, which must be set before run. If it is null, paths resolve
			// against the working directory.
			public virtual void setDlcDirectory(java.io.File dlcDirectory)
			{
				this.dlcDirectory = dlcDirectory;
			}
			
			// The source directory that LocalCopyRunnable reads from.
			public virtual void setOriginalDlcDirectory(java.io.File originalDlcDirectory)
			{
				this.originalDlcDirectory = originalDlcDirectory;
			}
			
			public virtual java.io.File getDlcDirectory()
			{
				return this.dlcDirectory;
			}
		}
		[InnerClass(null, Modifiers.Static | Modifiers.Public)]
		[Implements(new string[] { "com.minotec.chops.engine.impl.InstallOperation" })]
		[SourceFile("InstallOperation.java")]
		public class RemoteDownloadOperation : java.lang.Object, InstallOperation
		{
			// The chunks to write, in target order. Their lengths together span writeStart to
			// writeEnd, and extend appends to the list.
			[Signature("Lcom/google/common/collect/ImmutableList<Lcom/minotec/chops/model/DisembodiedChunk;>;")]
			private com.google.common.collect.ImmutableList remoteChunks;
			
			[Modifiers(Modifiers.Private | Modifiers.Final)]
			[Signature("Lcom/minotec/chops/model/ChopsFile<Lcom/minotec/chops/model/DisembodiedChunk;>;")]
			private com.minotec.chops.model.ChopsFile remote;
			
			// Half-open target byte range covered by remoteChunks.
			private long writeStart;
			private long writeEnd;
			
			private java.io.File dlcDirectory;
			
			[Modifiers(Modifiers.Synthetic | Modifiers.Static), LineNumberTable((ushort)105)]
			internal static com.google.common.collect.ImmutableList GetRemoteChunks(RemoteDownloadOperation remoteDownloadOperation)
			{
				return remoteDownloadOperation.remoteChunks;
			}
			
			[Modifiers(Modifiers.Synthetic | Modifiers.Static), LineNumberTable((ushort)105)]
			internal static long GetWriteStart(RemoteDownloadOperation remoteDownloadOperation)
			{
				return remoteDownloadOperation.writeStart;
			}
			
			// Starts with a single chunk. extend can grow the list later.
			[LineNumberTable(new byte[] { 61, 104, 103, 103, 103, 109 }), MethodImpl(MethodImplOptions.NoInlining)]
			[Signature("(JJLcom/minotec/chops/model/ChopsFile<Lcom/minotec/chops/model/DisembodiedChunk;>;Lcom/minotec/chops/model/DisembodiedChunk;)V")]
			public RemoteDownloadOperation(long writeStart, long writeEnd, com.minotec.chops.model.ChopsFile remote, com.minotec.chops.model.DisembodiedChunk remoteChunk)
			{
				this.writeEnd = writeEnd;
				this.writeStart = writeStart;
				this.remote = remote;
				this.remoteChunks = com.google.common.collect.ImmutableList.of(remoteChunk);
			}
			
			// The write range is writeOffset up to writeOffset plus the chunk length.
			[LineNumberTable(new byte[] { 69, 116 }), MethodImpl(MethodImplOptions.NoInlining)]
			[Signature("(Lcom/minotec/chops/model/ChopsFile<Lcom/minotec/chops/model/DisembodiedChunk;>;JLcom/minotec/chops/model/DisembodiedChunk;)V")]
			public RemoteDownloadOperation(com.minotec.chops.model.ChopsFile remote, long writeOffset, com.minotec.chops.model.DisembodiedChunk remoteChunk) : this(writeOffset, writeOffset + remoteChunk.getLength(), remote, remoteChunk)
			{
			}
			
			[LineNumberTable(123), MethodImpl(MethodImplOptions.NoInlining)]
			public override string toString()
			{
				return new java.lang.StringBuilder().append("remote download (").append(this.remote.getPath()).append(") to ").append(this.writeStart).append("-").append(this.writeEnd).toString();
			}
			
			public virtual void setDlcDirectory(java.io.File dlcDirectory)
			{
				this.dlcDirectory = dlcDirectory;
			}
			
			public virtual java.io.File getDlcDirectory()
			{
				return this.dlcDirectory;
			}
			
			[LineNumberTable(new byte[] { 85, 255, 10, 160, 78 }), MethodImpl(MethodImplOptions.NoInlining)]
			[Throws(new string[] { "java.lang.Exception" })]
			public virtual void run(UpdatePhase update, com.minotec.chops.progress.UpdateProgressModel downloadUpdateModel, com.minotec.chops.progress.UpdateProgressModel installUpdateModel, UpdatePhase.UpdatePhaseStatistics statistics)
			{
				// Uses ChunkDownloadRunner as the callback, giving it this step, the phase, both
				// progress models and the statistics.
				LocalCopyOperation.commonRun(update, downloadUpdateModel, installUpdateModel, statistics, this.remote, this.dlcDirectory, new ChunkDownloadRunner(this, update, downloadUpdateModel, installUpdateModel, statistics), this.writeEnd);
			}
			
			// Only target contiguity matters here, because the data comes from the chunks rather
			// than from a source range.
			[LineNumberTable(new byte[] { 160, 103, 104, 103, 143 })]
			public virtual bool canExtendWith(InstallOperation installOperation)
			{
				if (installOperation is RemoteDownloadOperation)
				{
					RemoteDownloadOperation remoteDownloadOperation = (RemoteDownloadOperation)installOperation;
					return this.writeEnd == remoteDownloadOperation.writeStart;
				}
				return false;
			}
			
			[LineNumberTable(new byte[] { 160, 113, 103, 119, 119, 102, 109, 109, 108 }), MethodImpl(MethodImplOptions.NoInlining)]
			public virtual void extend(InstallOperation installOperation)
			{
				RemoteDownloadOperation remoteDownloadOperation = (RemoteDownloadOperation)installOperation;
				// For example, writes 0-10 followed by 10-25 become 0-25.
				this.writeStart = java.lang.Math.min(this.writeStart, remoteDownloadOperation.writeStart);
				this.writeEnd = java.lang.Math.max(this.writeEnd, remoteDownloadOperation.writeEnd);
				// The immutable list is rebuilt with this step's chunks first and the other's
				// after them. That matches write order, because the other step starts at this
				// step's old writeEnd.
				com.google.common.collect.ImmutableList.Builder builder = com.google.common.collect.ImmutableList.builder();
				builder.addAll(this.remoteChunks);
				builder.addAll(remoteDownloadOperation.remoteChunks);
				this.remoteChunks = builder.build();
			}
			
			// Ignored, because downloads have no source file.
			public virtual void setOriginalDlcDirectory(java.io.File dlcToInstallDirectory)
			{
			}
		}
		/// <summary>
		/// Holds the logger shared by every step class in this file.
		/// </summary>
		[HideFromJava]
		public static class __Fields
		{
			
			public static readonly org.slf4j.Logger log;
			
			
			// The interface's static field lives here only (an interface cannot hold one on this runtime).
			static __Fields()
			{
				log = org.slf4j.LoggerFactory.getLogger(ikvm.@internal.ClassLiteral<InstallOperation>.Value);
			}
			
		}

		/// <summary>
		/// Callback that receives the open target channel from commonRun. The channel is closed by
		/// commonRun after this returns or throws, not by the callback.
		/// </summary>
		[InnerClass(null, Modifiers.Public | Modifiers.Static | Modifiers.Interface | Modifiers.Abstract)]
		[SourceFile("InstallOperation.java")]
		public interface RunnableUpdate
		{
			[Throws(new string[] { "java.lang.Exception" })]
			void run(java.nio.channels.FileChannel fc);
		}
	}

	/// <summary>
	/// Copies one local step's read range from the source file into the target channel at the
	/// step's write offset.
	/// </summary>
	[InnerClass(null, 0)]
	[Implements(new string[] { "com.minotec.chops.engine.impl.InstallOperation$RunnableUpdate" })]
	[EnclosingMethod("com.minotec.chops.engine.impl.InstallOperation$LocalCopyOperation", "run", "(Lcom.minotec.chops.engine.impl.UpdatePhase;Lcom.minotec.chops.progress.UpdateProgressModel;Lcom.minotec.chops.progress.UpdateProgressModel;Lcom.minotec.chops.engine.impl.UpdatePhase$UpdatePhaseStatistics;)V")]
	[SourceFile("InstallOperation.java")]
	[Modifiers(Modifiers.Super)]
	internal sealed class LocalCopyRunnable : java.lang.Object, InstallOperation.RunnableUpdate
	{
		[Modifiers(Modifiers.Final | Modifiers.Synthetic)]
		internal com.minotec.chops.progress.UpdateProgressModel ProgressModel;
		[Modifiers(Modifiers.Final | Modifiers.Synthetic)]
		internal UpdatePhase.UpdatePhaseStatistics Statistics;
		[Modifiers(Modifiers.Final | Modifiers.Synthetic)]
		internal InstallOperation.LocalCopyOperation CopyOperation;
		
		[LineNumberTable((ushort)275), MethodImpl(MethodImplOptions.NoInlining)]
		internal LocalCopyRunnable(InstallOperation.LocalCopyOperation copyOperation, com.minotec.chops.progress.UpdateProgressModel progressModel, UpdatePhase.UpdatePhaseStatistics statistics)
		{
			this.CopyOperation = copyOperation;
			this.ProgressModel = progressModel;
			this.Statistics = statistics;
		}
		
		[LineNumberTable(new byte[] { 160, 165, 127, 7, 103, 231, 69, 114, 127, 11, 122, 144, 108, 183, 186, 2, 98, 113, 227, 61, 186, 2, 98, 145, 98 }), MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "java.lang.Exception" })]
		public void run(java.nio.channels.FileChannel fc)
		{
			// The source uses the same relative path as the target, but under the original
			// directory. It gets the same containment check as commonRun, here against the
			// original directory.
			java.io.File file = new java.io.File(InstallOperation.LocalCopyOperation.GetOriginalDlcDirectory(this.CopyOperation), InstallOperation.LocalCopyOperation.GetRemoteFile(this.CopyOperation).getPath());
			java.io.File originalDirectory = InstallOperation.LocalCopyOperation.GetOriginalDlcDirectory(this.CopyOperation);
			java.io.File sourceBase = (originalDirectory != null ? originalDirectory : new java.io.File("")).getCanonicalFile();
			java.io.File sourceParent = file.getCanonicalFile().getParentFile();
			while (sourceParent != null && !sourceParent.equals(sourceBase))
			{
				sourceParent = sourceParent.getParentFile();
			}
			if (sourceParent == null)
			{
				string pathMsg = new java.lang.StringBuilder().append("file path outside of source directory: ").append(InstallOperation.LocalCopyOperation.GetRemoteFile(this.CopyOperation).getPath()).toString();
				throw new java.lang.RuntimeException(pathMsg);
			}
			// Opened read-only. Only this source handle is closed here.
			java.io.FileInputStream fileInputStream = new java.io.FileInputStream(file);
			java.nio.channels.FileChannel channel = fileInputStream.getChannel();
			try
			{
				// transferTo writes at the target channel's current position, so the position is
				// set first. For example, readStart 100, readEnd 300 and writeStart 1000 copy 200
				// bytes to 1000-1200.
				fc.position(InstallOperation.LocalCopyOperation.GetWriteStart(this.CopyOperation));
				long transferred = channel.transferTo(InstallOperation.LocalCopyOperation.GetReadStart(this.CopyOperation), InstallOperation.LocalCopyOperation.GetReadEnd(this.CopyOperation) - InstallOperation.LocalCopyOperation.GetReadStart(this.CopyOperation), fc);
				// A single transferTo call can move fewer bytes than asked, for example when the
				// source ends before readEnd. A short count fails the step instead of being
				// retried.
				if (transferred != InstallOperation.LocalCopyOperation.GetReadEnd(this.CopyOperation) - InstallOperation.LocalCopyOperation.GetReadStart(this.CopyOperation))
				{
					string msg = "transferred wrong amount of data";
					throw new java.lang.RuntimeException(msg);
				}
				// Progress and the success count change only after the full range has been
				// transferred.
				this.ProgressModel.onProcessedBytes(transferred);
				this.Statistics.successfulUpdateOperations++;
			}
			finally
			{
				// A failure to close the source is logged as a warning and does not fail a copy
				// that completed.
				try
				{
					channel.close();
				}
				catch (java.io.IOException e)
				{
					InstallOperation.__Fields.log.warn("failed to close file handle", e);
				}
			}
		}

	}

}
