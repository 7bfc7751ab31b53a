/*
 * Runs one update of a set of dlc keys. It fetches each key's manifest, compares every remote
 * file's chunk list with the chunks of the installed copy, and turns that comparison into an
 * ordered list of local-copy and download install operations. The operations write into a staging
 * directory named with a random numeric suffix. Only after all of them have run is each dlc
 * directory swapped for its staging copy by two renames, and the old copy deleted. Files no
 * manifest lists are then pruned, listed files are trimmed to their manifest length, and the
 * completed state and manifests are stored. run() records the first failure as a final state,
 * releases the dlc locks and then sends the final callbacks.
 */
using System;
using System.Runtime.CompilerServices;
using com.minotec.arielle.util;
using com.minotec.chops.constants;
using com.minotec.chops.types;
using com.minotec.chops.clientmodel;
using com.minotec.chops.enginemodel;
using com.minotec.chops.model;
using com.minotec.chops.progress;
using com.minotec.chops.service;
using com.minotec.chops.values;
using com.google.common.@base;
using com.google.common.collect;
using ikvm.@internal;
using IKVM.Attributes;
using IKVM.Runtime;
using java.io;
using java.lang;
using java.util.concurrent.atomic;
using org.slf4j;
using Exception = System.Exception;
using File = java.io.File;
using InterruptedException = java.lang.InterruptedException;

namespace com.minotec.chops.engine.impl
{
	/// <summary>
	/// Implements Runnable so the whole update can be handed to a thread. The constructor only
	/// prepares fields and paths, and all network and file work happens in run().
	/// </summary>
	[SourceFile("UpdatePhase.java")]
	[Implements(new string[] { "java.lang.Runnable" })]
	public class UpdatePhase : java.lang.Object, Runnable
	{
		// Four-dot prefix placed in front of the download/install plan trace line to indent it in
		// the log.
		private const string INDENT = "....";

		private const string INDENT2 = "........";

		private const string INDENT3 = "............";

		// Static, so it is shared by every instance and thread; the static constructor starts it
		// at -1.
		public static volatile AtomicInteger injectTestErrorAtOp;

		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		private static Logger logger;

		// Receives every state change, progress sample and the final outcome. It is never null
		// because the constructor checks it.
		[Modifiers(Modifiers.Private | Modifiers.Final)]
		private UpdateCallback callback;

		[Modifiers(Modifiers.Private | Modifiers.Final)]
		private ManifestFetcherService manifestFetcherService;

		// Backing field for the chunkHashService property. It is internal, so other classes in the
		// assembly can read it directly.
		internal ChunkHashService chunkHashSource;

		[Modifiers(Modifiers.Private | Modifiers.Final)]
		[Signature("Lcom/google/common/collect/ImmutableCollection<Lcom/minotec/chops/values/ChopsDlcKey;>;")]
		private ImmutableCollection /* <ChopsDlcKey> */ dlcs;

		[Modifiers(Modifiers.Private | Modifiers.Final)]
		private ChopsEnvironment environment;

		// Passed to actualRun as checkInstalled, which is forwarded to getInstalledManifest and
		// checkInstallation.
		[Modifiers(Modifiers.Private | Modifiers.Final)]
		private bool recheckIntegrity;

		[Modifiers(Modifiers.Private | Modifiers.Final)]
		private ChopsClientConfig clientConfig;

		// First filled from the discovery result in the constructor, then replaced in
		// initialChecks by manifests fetched fresh for each key. Index 0 is the main manifest.
		[Signature("Lcom/google/common/collect/ImmutableList<Lcom/minotec/chops/model/ChopsDlcManifest<Lcom/minotec/chops/model/DisembodiedChunk;>;>;")]
		private ImmutableList /* <ChopsDlcManifest<DisembodiedChunk>> */ dlcManifests;

		[Modifiers(Modifiers.Private | Modifiers.Final)]
		private UpdateStateService updateStateService;

		// Root that holds one subdirectory per dlc name. During a run it also holds the
		// name.suffix and name.suffix-old directories.
		[Modifiers(Modifiers.Private | Modifiers.Final)]
		private File dlcDirectory;

		internal ChopsServiceConfig chopsConfig;

		// Built in actualRun after planning. reportSpeed dereferences both models, so it must not
		// run before they exist.
		private UpdateProgressModel downloadUpdateModel;

		private UpdateProgressModel installUpdateModel;

		// nanoTime of the last progress report, accessed with volatile reads and writes.
		// reportSpeed uses it to throttle progress reports to one per second.
		private long lastSpeedReportNanos;

		// Outcome of the run. It is set by the first setError call, or set to Completed at the end
		// of run() if it is still null.
		private volatile UpdateCallback.UpdateState finalState;

		// First exception passed to setError; later errors do not replace it.
		private volatile Exception finalException;

		// Recreated at the start of each actualRun. Planning fills its counters, and the same
		// object is passed to every install operation.
		private UpdatePhase.UpdatePhaseStatistics statistics;

		[Signature("Ljava/util/WeakHashMap<Ljava/lang/String;Lcom/minotec/chops/model/ChopsDlcManifest<Lcom/minotec/chops/model/DisembodiedChunk;>;>;")]
		private java.util.WeakHashMap dlcManifestCache;

		[LineNumberTable(new byte[]
		{
			159,
			126,
			163,
			232,
			54,
			207,
			235,
			71,
			104,
			104,
			104,
			103,
			104,
			104,
			104,
			104,
			115,
			123,
			103,
			103,
			104,
			103
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("(Lcom/minotec/chops/types/ChopsEnvironment;Lcom/minotec/chops/service/ChopsServiceConfig;Lcom/minotec/chops/service/UpdateStateService;Lcom/minotec/chops/service/ManifestFetcherService;Lcom/minotec/chops/service/ChunkHashService;Lcom/minotec/chops/engine/UpdateCallback;Lcom/google/common/collect/ImmutableCollection<Lcom/minotec/chops/values/ChopsDlcKey;>;Lcom/minotec/chops/enginemodel/DiscoveryResult;Lcom/minotec/chops/clientmodel/ChopsClientConfig;Z)V")]
		public UpdatePhase(ChopsEnvironment environment, ChopsServiceConfig config, UpdateStateService updateStateService, ManifestFetcherService manifestFetcherService, ChunkHashService chunkHashService, UpdateCallback updateCallback, ImmutableCollection dlcToDownload, DiscoveryResult discoveryResult, ChopsClientConfig clientConfig, bool recheckIntegrity)
		{
			ByteCodeHelper.VolatileWrite(ref lastSpeedReportNanos, 0L);
			dlcManifestCache = new java.util.WeakHashMap();
			// dlcs, the callback and the discovery result must be non-null. The services,
			// environment and client config are stored without a check.
			Preconditions.checkNotNull(dlcToDownload);
			Preconditions.checkNotNull(updateCallback);
			Preconditions.checkNotNull(discoveryResult);
			this.updateStateService = updateStateService;
			this.manifestFetcherService = manifestFetcherService;
			chunkHashSource = chunkHashService;
			callback = updateCallback;
			dlcs = dlcToDownload;
			// Preliminary manifest list; initialChecks replaces it before any planning reads it.
			dlcManifests = discoveryResult.getManifestsForKeysAsList(dlcs);
			// All live and staging dlc directories sit under <update root>/dlc.
			dlcDirectory = new File(updateStateService.getUpdateFileRootPath(), "dlc");
			chopsConfig = config;
			this.environment = environment;
			this.clientConfig = clientConfig;
			this.recheckIntegrity = recheckIntegrity;
		}

		// Sends a combined download/install sample to the callback at most once per 1,000,000,000
		// ns; calls inside that window return without doing anything. Example: after a report,
		// calls 0.4 s and 0.9 s later are dropped, while a call 1.2 s later reports and restarts
		// the window.
		[LineNumberTable(new byte[]
		{
			161,
			60,
			102,
			117,
			142,
			223,
			2,
			148
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected internal virtual void reportSpeed()
		{
			long num = java.lang.System.nanoTime();
			if (num - ByteCodeHelper.VolatileRead(ref lastSpeedReportNanos) <= 1000000000L)
			{
				return;
			}
			// The timestamp is stored before the sample is built, so a callback that throws still
			// restarts the one-second window.
			ByteCodeHelper.VolatileWrite(ref lastSpeedReportNanos, num);
			CombinedProgress value2 = new CombinedProgress(downloadUpdateModel.getReadySample(), installUpdateModel.getReadySample(), 0.5f);
			callback.onUpdateProgress(dlcs, value2);
		}

		// Works in three stages. First it plans operations for every file of every manifest, then
		// it runs them in list order into the staging directories, then it swaps directories,
		// prunes, trims and persists state. Any failure propagates to run(). checkInterrupted
		// between steps turns a thread interrupt into InterruptedException.
		[LineNumberTable(new byte[]
		{
			159,
			102,
			98,
			134,
			118,
			107,
			151,
			134,
			142,
			103,
			159,
			8,
			105,
			119,
			107,
			135,
			116,
			114,
			176,
			103,
			108,
			127,
			7,
			114,
			208,
			127,
			9,
			145,
			108,
			103,
			119,
			109,
			140,
			98,
			110,
			110,
			159,
			2,
			146,
			127,
			1,
			105,
			145,
			226,
			72,
			127,
			3,
			106,
			133,
			133,
			137,
			123,
			122,
			154,
			109,
			109,
			109,
			141,
			159,
			4,
			113,
			113,
			113,
			230,
			59,
			229,
			70,
			238,
			70,
			238,
			72,
			112,
			144,
			134,
			134,
			118,
			108,
			127,
			1,
			122,
			102,
			130,
			159,
			8,
			137,
			116,
			127,
			20,
			159,
			30,
			123,
			123,
			104,
			165,
			118,
			122,
			134,
			135,
			107,
			108,
			127,
			5,
			109,
			194,
			232,
			69
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[]
		{
			"java.lang.Exception"
		})]
		private void actualRun(bool checkInstalled)
		{
			initialChecks();
			callback.onStateChange(dlcs, UpdateCallback.UpdateState.AnalyzingUpdateJobsValue);
			statistics = new UpdatePhase.UpdatePhaseStatistics();
			// The state model for the main key is read once, saved when downloading starts, and
			// saved again as Completed at the end.
			UpdateStateModel updateState = updateStateService.getUpdateState(getMainDlcManifest().getKey());
			java.util.Random random = new java.util.Random();
			// A suffix from 1 to 1000 names this run's staging and old-copy directories. For
			// example, suffix 42 turns dlc name X into X.42 and X.42-old.
			int suffix = random.nextInt(1000) + 1;
			ImmutableList.Builder builder = ImmutableList.builder();
			UnmodifiableIterator unmodifiableIterator = dlcManifests.iterator();
			while (((java.util.Iterator)unmodifiableIterator).hasNext())
			{
				ChopsDlcManifest chopsDlcManifest = (ChopsDlcManifest)(object)((java.util.Iterator)unmodifiableIterator).next();
				string dlcName = chopsDlcManifest.getDlcName();
				// A client config may keep a dlc's existing files elsewhere. In that case they are
				// read from there instead of from dlc/<name>.
				File sourceDirectory = (!hasSeparateSourceDirectory(dlcName)) ? null : getSourceDirectory(dlcName);
				// May be null. Then no file has local chunks, and every chunk is planned as a
				// download.
				ChopsDlcManifest installedManifest = updateStateService.getInstalledManifest(dlcName, checkInstalled, sourceDirectory);
				// resolveChild throws if the dlc name would lead outside dlcDirectory, for example
				// a name containing "..".
				File file = resolveChild(dlcDirectory, dlcName);
				// The live directory is created when missing, so the later rename of it to the
				// -old name has something to move.
				if (!file.exists() && !file.mkdirs())
				{
					string s = "failed to create directory";
					throw new RuntimeException(s);
				}
				// Staging directory beside the live one, where the new file contents are
				// assembled.
				File file2 = new File(file.getParent(), new StringBuilder().append(file.getName()).append(".").append(suffix).toString());
				if (!file2.exists() && !file2.mkdirs())
				{
					string s2 = "failed to create directory";
					throw new RuntimeException(s2);
				}
				UnmodifiableIterator unmodifiableIterator2 = chopsDlcManifest.getChopsFiles().iterator();
				while (((java.util.Iterator)unmodifiableIterator2).hasNext())
				{
					ChopsFile chopsFile = (ChopsFile)(object)((java.util.Iterator)unmodifiableIterator2).next();
					// Existing content is read from the separate source directory when one is
					// configured, otherwise from the live dlc directory.
					File parent = ((sourceDirectory != null) ? sourceDirectory : file);
					File file3 = resolveChild(parent, chopsFile.getPath());
					// Called only so that a manifest path leading outside the staging directory
					// throws before any operation is built.
					resolveChild(file2, chopsFile.getPath());
					java.util.List list = new java.util.ArrayList();
					ChopsFile chopsFile2 = ((installedManifest != null) ? installedManifest.getChopsFile(chopsFile.getPath()) : null);
					// Existing chunks are used only when the installed manifest lists this path
					// and the file is present on disk; otherwise the chunk list stays empty.
					if (chopsFile2 != null && file3.exists())
					{
						list = getChunksInDlcDirectory(chopsFile2, file3);
					}
					string path = chopsFile.getPath();
					ChunkHash hash = ((chopsFile2 != null) ? chopsFile2.getHash() : null);
					string checksum = ((chopsFile2 != null) ? chopsFile2.getChecksum() : null);
					object obj = list;
					// Describes the local file with the installed manifest's hash and checksum,
					// but with chunks located as byte ranges of the on-disk file.
					ChopsFile chopsFile3 = new ChopsFile(path, hash, checksum, (obj == null) ? null : (obj as java.util.Collection));
					java.util.List list2 = planUpdateForFile(chopsFile3, chopsFile, statistics);
					java.util.Iterator iterator = list2.iterator();
					while (((java.util.Iterator)iterator).hasNext())
					{
						InstallOperation installOperation = (InstallOperation)(object)((java.util.Iterator)iterator).next();
						// Each operation writes into the staging directory but reads existing
						// chunks from the original location.
						installOperation.setDlcDirectory(file2);
						installOperation.setOriginalDlcDirectory((sourceDirectory != null) ? sourceDirectory : file);
					}
					logger.trace("install operations for file {}: {}", chopsFile3.getPath(), Integer.valueOf(list2.size()));
					builder.addAll(list2);
				}
			}
			// Operations keep manifest order: dlcs in list order, files in manifest order, and
			// chunks by ascending offset within each file.
			ImmutableList sortedOperations = builder.build();
			logger.trace("streamlined operations {}", Integer.valueOf(sortedOperations.size()));
			logger.trace("download operations {}", statistics.remoteOperationCount);
			logger.trace("local operations {}", statistics.localOperationCount);
			long downloadSizeBytes = statistics.downloadSizeBytes;
			long installSizeBytes = statistics.installSizeBytes;
			long totalDownloadSizeBytes = statistics.totalDownloadSizeBytes;
			long totalInstallSizeBytes = statistics.totalInstallSizeBytes;
			logger.trace("{}download plan {} / {} KB, install plan {} / {} KB", new object[]
			{
				INDENT,
				Long.valueOf(downloadSizeBytes / 1024L),
				Long.valueOf(totalDownloadSizeBytes / 1024L),
				Long.valueOf(installSizeBytes / 1024L),
				Long.valueOf(totalInstallSizeBytes / 1024L)
			});
			// totalDownloadSizeBytes counts every chunk's compressed size, while downloadSizeBytes
			// counts only chunks not found locally. The difference is credited at once, so 1000 KB
			// total with 300 KB to fetch starts at 700 KB processed.
			downloadUpdateModel = new UpdateSpeedSampler(this, totalDownloadSizeBytes);
			installUpdateModel = new UpdateSpeedMonitor(this, totalInstallSizeBytes);
			downloadUpdateModel.onProcessedBytes(totalDownloadSizeBytes - downloadSizeBytes);
			installUpdateModel.onProcessedBytes(totalInstallSizeBytes - installSizeBytes);
			reportSpeed();
			checkInterrupted();
			callback.onStateChange(dlcs, UpdateCallback.UpdateState.DownloadingAndUpdatingValue);
			// The state model is persisted before any file is written.
			updateStateService.setUpdateState(updateState);
			unmodifiableIterator = sortedOperations.iterator();
			while (((java.util.Iterator)unmodifiableIterator).hasNext())
			{
				InstallOperation installOperation2 = (InstallOperation)(object)((java.util.Iterator)unmodifiableIterator).next();
				// Operations are started one at a time in list order, and each one updates the
				// progress models and statistics.
				installOperation2.run(this, downloadUpdateModel, installUpdateModel, statistics);
				checkInterrupted();
			}
			// The swap happens only after every operation has finished. If the first rename fails,
			// the live directory stays untouched. If the second fails, the previous content
			// remains under the -old name.
			unmodifiableIterator = dlcManifests.iterator();
			while (((java.util.Iterator)unmodifiableIterator).hasNext())
			{
				ChopsDlcManifest chopsDlcManifest2 = (ChopsDlcManifest)(object)((java.util.Iterator)unmodifiableIterator).next();
				string dlcName2 = chopsDlcManifest2.getDlcName();
				// Plain File joins are enough here because the same names were already checked by
				// resolveChild during planning.
				File file4 = new File(dlcDirectory, dlcName2);
				File file5 = new File(dlcDirectory, new StringBuilder().append(dlcName2).append(".").append(suffix).toString());
				File file6 = new File(dlcDirectory, new StringBuilder().append(dlcName2).append(".").append(suffix).append("-old").toString());
				if (!file4.renameTo(file6))
				{
					string s3 = "failed to rename old dlc to oldold";
					throw new RuntimeException(s3);
				}
				if (!file5.renameTo(file4))
				{
					string s4 = "failed to rename new dlc to regular one";
					throw new RuntimeException(s4);
				}
				// The previous contents are deleted only after the new directory is in place.
				RecursiveFileUtil.recursiveDelete(file6);
			}
			callback.onStateChange(dlcs, UpdateCallback.UpdateState.RemovingOldFilesValue);
			logger.trace("removing legacy files for {}", getMainDlcManifest().getDlcName());
			removeLegacyFiles();
			checkInstallation(checkInstalled);
			// Completed is recorded only after pruning and trimming have run.
			updateState.setState(UpdateCallback.UpdateState.CompletedValue);
			updateStateService.setUpdateState(updateState);
			unmodifiableIterator = dlcManifests.iterator();
			while (((java.util.Iterator)unmodifiableIterator).hasNext())
			{
				ChopsDlcManifest value = (ChopsDlcManifest)(object)((java.util.Iterator)unmodifiableIterator).next();
				// Each fetched manifest is stored as the local record once the update has
				// completed.
				updateStateService.storeLocalDlcManifests(value);
			}
			reportSpeed();
		}

		// Records a failure and is synchronized so that concurrent callers agree on the result.
		// State and exception are each kept from the first call that supplies them. Completed is
		// rejected as an error state with IllegalArgumentException. Once finalState is Completed,
		// the call throws IllegalStateException.
		[LineNumberTable(new byte[]
		{
			68,
			112,
			108,
			108,
			151,
			106,
			174,
			106,
			142
		})]
		[MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.Synchronized)]
		public virtual void setError(UpdateCallback.UpdateState state, Exception t)
		{
			Preconditions.checkArgument(state != UpdateCallback.UpdateState.CompletedValue);
			Preconditions.checkArgument(t != null);
			Preconditions.checkArgument(state != null);
			Preconditions.checkState(finalState != UpdateCallback.UpdateState.CompletedValue);
			if (finalState == null)
			{
				finalState = state;
				System.Threading.Thread.MemoryBarrier();
			}
			if (finalException == null)
			{
				finalException = t;
				System.Threading.Thread.MemoryBarrier();
			}
		}

		// Refuses to run in the NoNet environment. It then replaces dlcManifests with manifests
		// fetched from the repository before planning reads them.
		[LineNumberTable(new byte[]
		{
			161,
			27,
			109,
			176,
			117,
			182,
			134,
			102,
			127,
			8
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[]
		{
			"java.lang.InterruptedException"
		})]
		private void initialChecks()
		{
			if (environment == ChopsEnvironment.NoNetValue)
			{
				string s = "environment denies network updates, refusing to run update.";
				throw new RuntimeException(s);
			}
			logger.trace("initializing update for {}", dlcs);
			callback.onStateChange(dlcs, UpdateCallback.UpdateState.AnalyzingInstallationValue);
			// Must run before actualRun calls getMainDlcManifest, which reads index 0 of the list
			// built here.
			downloadCompleteDlcManifests();
			checkInterrupted();
			logger.trace("verified {} for install totaling {} with chained dlcs", getMainDlc(), Integer.valueOf(dlcManifests.size()));
		}

		// The main manifest is the first in the list. Because manifests are fetched in key order,
		// it belongs to getMainDlc's key. An empty list makes get(0) throw.
		[LineNumberTable(647)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("()Lcom/minotec/chops/model/ChopsDlcManifest<Lcom/minotec/chops/model/DisembodiedChunk;>;")]
		public virtual ChopsDlcManifest getMainDlcManifest()
		{
			return (ChopsDlcManifest)dlcManifests.get(0);
		}

		// True only when a client config exists and it names a separate directory for this dlc.
		[LineNumberTable(new byte[]
		{
			99,
			152
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		private bool hasSeparateSourceDirectory(string name)
		{
			File separateSourceDirectoryForDlc = ((clientConfig != null) ? clientConfig.getSeparateSourceDirectoryForDlc(name) : null);
			return separateSourceDirectoryForDlc != null;
		}

		// Falls back to dlc/<name> when no separate directory is configured. actualRun calls it
		// only after hasSeparateSourceDirectory returned true.
		[LineNumberTable(new byte[]
		{
			86,
			152,
			99,
			194
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		private File getSourceDirectory(string dlcName)
		{
			File separateSourceDirectoryForDlc = ((clientConfig != null) ? clientConfig.getSeparateSourceDirectoryForDlc(dlcName) : null);
			if (separateSourceDirectoryForDlc != null)
			{
				return separateSourceDirectoryForDlc;
			}
			return new File(dlcDirectory, dlcName);
		}

		// Maps the installed manifest's chunks onto byte ranges of the on-disk file by summing
		// lengths in order. For example, lengths 100, 50 and 200 give offsets 0, 100 and 150. The
		// file itself is not read here.
		[LineNumberTable(new byte[]
		{
			161,
			148,
			102,
			131,
			127,
			1,
			127,
			0,
			106,
			98
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("(Lcom/minotec/chops/model/ChopsFile<Lcom/minotec/chops/model/DisembodiedChunk;>;Ljava/io/File;)Ljava/util/List<Lcom/minotec/chops/model/FileSystemChunk;>;")]
		private java.util.List getChunksInDlcDirectory(ChopsFile file, File directory)
		{
			java.util.ArrayList arrayList = new java.util.ArrayList();
			long num = 0L;
			UnmodifiableIterator unmodifiableIterator = file.getChunks().iterator();
			while (((java.util.Iterator)unmodifiableIterator).hasNext())
			{
				DisembodiedChunk disembodiedChunk = (DisembodiedChunk)(object)((java.util.Iterator)unmodifiableIterator).next();
				arrayList.add(new FileSystemChunk(directory, num, disembodiedChunk.getLength(), disembodiedChunk.getHash()));
				num += disembodiedChunk.getLength();
			}
			return arrayList;
		}

		// Each remote chunk, in order, becomes a local copy if the local file has a chunk with the
		// same hash, and a download otherwise. Adjacent operations are then merged whenever the
		// last kept one canExtendWith the next. Each merge decrements the matching local or remote
		// counter, so those counters end up counting merged operations.
		[LineNumberTable(new byte[]
		{
			160,
			193,
			102,
			103,
			135,
			117,
			99,
			112,
			111,
			117,
			149,
			144,
			228,
			76,
			110,
			117,
			110,
			140,
			244,
			71,
			117,
			117,
			110,
			108,
			240,
			69,
			235,
			24,
			235,
			107,
			135,
			99,
			127,
			3,
			100,
			100,
			140,
			107,
			105,
			142,
			140,
			139,
			100,
			170,
			133,
			115,
			107,
			49,
			165
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("(Lcom/minotec/chops/model/ChopsFile<Lcom/minotec/chops/model/FileSystemChunk;>;Lcom/minotec/chops/model/ChopsFile<Lcom/minotec/chops/model/DisembodiedChunk;>;Lcom/minotec/chops/engine/impl/UpdatePhase$UpdatePhaseStatistics;)Ljava/util/List<Lcom/minotec/chops/engine/impl/InstallOperation;>;")]
		private java.util.List planUpdateForFile(ChopsFile file, ChopsFile remoteFile, UpdatePhase.UpdatePhaseStatistics statistics)
		{
			java.util.List list = new java.util.ArrayList();
			ImmutableList chunks = remoteFile.getChunks();
			ImmutableList chunks2 = file.getChunks();
			logger.trace("planning update for file {}", remoteFile.getPath());
			long offset = 0L;
			for (int i = 0; i < chunks.size(); i++)
			{
				DisembodiedChunk disembodiedChunk = (DisembodiedChunk)chunks.get(i);
				// The totals count every remote chunk, whether it is found locally or not.
				statistics.totalInstallSizeBytes += disembodiedChunk.getLength();
				statistics.totalDownloadSizeBytes += disembodiedChunk.getCompressedLength();
				// Matching is by hash alone. A chunk can therefore be copied from any position in
				// the old file, and one local chunk can serve several remote chunks.
				FileSystemChunk fileSystemChunk = (FileSystemChunk)(object)findChunk(chunks2, disembodiedChunk);
				if (fileSystemChunk != null)
				{
					statistics.installedChunks++;
					statistics.installSizeBytes += fileSystemChunk.getLength();
					statistics.installationChunks++;
					statistics.localOperationCount.incrementAndGet();
					list.add(new InstallOperation.LocalCopyOperation(remoteFile, fileSystemChunk, offset, disembodiedChunk));
				}
				else
				{
					statistics.downloadSizeBytes += disembodiedChunk.getCompressedLength();
					statistics.installSizeBytes += disembodiedChunk.getLength();
					statistics.installationChunks++;
					statistics.remoteOperationCount.incrementAndGet();
					list.add(new InstallOperation.RemoteDownloadOperation(remoteFile, offset, disembodiedChunk));
				}
				// The offset advances by the uncompressed length, so it is the chunk's position in
				// the target file.
				offset += disembodiedChunk.getLength();
			}
			// Example: download, download, local, download, where canExtendWith accepts the second
			// download, yields three operations and lowers remoteOperationCount by one.
			java.util.ArrayList arrayList = new java.util.ArrayList();
			InstallOperation installOperation = null;
			java.util.Iterator iterator = list.iterator();
			while (iterator.hasNext())
			{
				InstallOperation installOperation2 = (InstallOperation)(object)iterator.next();
				if (installOperation == null)
				{
					installOperation = installOperation2;
					arrayList.add(installOperation);
				}
				else if (installOperation.canExtendWith(installOperation2))
				{
					if (installOperation2 is InstallOperation.RemoteDownloadOperation)
					{
						statistics.remoteOperationCount.decrementAndGet();
					}
					else
					{
						statistics.localOperationCount.decrementAndGet();
					}
					installOperation.extend(installOperation2);
				}
				else
				{
					installOperation = installOperation2;
					arrayList.add(installOperation);
				}
			}
			// Counts operations before merging, while the returned list holds the merged ones.
			statistics.streamingOperationsBeforePruning += list.size();
			logger.trace("  file requires {} updates in order to represent remote file", remoteFile.getPath(), Integer.valueOf(arrayList.size()));
			return arrayList;
		}

		// Throws InterruptedException when this thread's interrupt flag is set; isInterrupted only
		// reads the flag. run() reports this as Cancelled.
		[LineNumberTable(new byte[]
		{
			162,
			9,
			108,
			144
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[]
		{
			"java.lang.InterruptedException"
		})]
		internal virtual void checkInterrupted()
		{
			if (java.lang.Thread.currentThread().isInterrupted())
			{
				string s = "Thread death";
				throw new InterruptedException(s);
			}
		}

		// For each manifest, finds the dlcDirectory child with the same name and deletes every
		// regular file under it whose canonical path the manifest does not list. A file that is
		// already gone counts as a successful delete. Any IOException ends the whole pass and is
		// only logged, so pruning never fails the update.
		[LineNumberTable(new byte[]
		{
			161,
			82,
			127,
			4,
			108,
			102,
			152,
			183,
			133,
			139,
			139,
			138,
			127,
			4,
			139,
			105,
			114,
			149,
			179,
			229,
			41,
			235,
			90,
			183,
			2,
			98,
			145
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void removeLegacyFiles()
		{
			try
			{
				UnmodifiableIterator unmodifiableIterator = dlcManifests.iterator();
				while (((java.util.Iterator)unmodifiableIterator).hasNext())
				{
					ChopsDlcManifest chopsDlcManifest = (ChopsDlcManifest)(object)((java.util.Iterator)unmodifiableIterator).next();
					// The listing is repeated for each manifest. A null result means dlcDirectory
					// could not be listed, and that manifest is skipped.
					File[] listFiles = dlcDirectory.listFiles();
					if (listFiles != null)
					{
						File[] array = listFiles;
						int num = array.Length;
						for (int i = 0; i < num; i++)
						{
							File directory = array[i];
							if (directory.isDirectory())
							{
								if (!isInDownloadSet(directory, chopsDlcManifest))
								{
									continue;
								}
								// Both sides use canonical paths, so "." segments and links do not
								// cause a listed file to look unlisted.
								java.util.Map map = flattenFileList(directory, chopsDlcManifest);
								// Passing null starts a fresh accumulator. The walk collects
								// regular files only, not directories.
								java.util.List value = flattenFileSystem(directory, null);
								java.util.List list = flattenFileList(value);
								java.util.Iterator iterator = list.iterator();
								while (((java.util.Iterator)iterator).hasNext())
								{
									string text = (string)(object)iterator.next();
									if (!map.containsKey(text))
									{
										File file = new File(text);
										if (!file.exists() || file.delete())
										{
											callback.onLegacyFileDeleteSucceeded(dlcs, file);
										}
										else
										{
											callback.onLegacyFileDeleteFailed(dlcs, file);
										}
									}
								}
							}
						}
					}
				}
			}
			catch (java.io.IOException ex)
			{
				logger.error("failed to delete legacy files", ex);
			}
		}

		// After the swap, each file listed for a dlc is resized and, if needed, renamed inside
		// dlc/<name>. Manifests without files are skipped.
		[LineNumberTable(new byte[]
		{
			161,
			118,
			127,
			4,
			109,
			130,
			141,
			127,
			2,
			116,
			234,
			72,
			98,
			101
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void checkInstallation(bool checkInstalled)
		{
			UnmodifiableIterator unmodifiableIterator = dlcManifests.iterator();
			while (((java.util.Iterator)unmodifiableIterator).hasNext())
			{
				ChopsDlcManifest chopsDlcManifest = (ChopsDlcManifest)(object)((java.util.Iterator)unmodifiableIterator).next();
				if (!chopsDlcManifest.getChopsFiles().isEmpty())
				{
					File file = getTargetDirectory(chopsDlcManifest.getDlcName());
					UnmodifiableIterator unmodifiableIterator2 = chopsDlcManifest.getChopsFiles().iterator();
					while (((java.util.Iterator)unmodifiableIterator2).hasNext())
					{
						ChopsFile chopsFile = (ChopsFile)(object)((java.util.Iterator)unmodifiableIterator2).next();
						File file2 = resolveChild(file, chopsFile.getPath());
						setFileLengthAndName(file2, chopsFile);
					}
				}
			}
		}

		// Linear search that returns the first chunk whose hash equals the wanted hash, or null.
		// Planning a file with m remote and n local chunks can take up to m·n comparisons.
		[LineNumberTable(new byte[]
		{
			161,
			16,
			107,
			109,
			115,
			98,
			226,
			60,
			230,
			71
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("<T::Lcom/minotec/chops/model/Chunk;>(Lcom/google/common/collect/ImmutableList<TT;>;Lcom/minotec/chops/model/DisembodiedChunk;)TT;")]
		private Chunk findChunk(ImmutableList searchList, DisembodiedChunk searching)
		{
			for (int i = 0; i < searchList.size(); i++)
			{
				Chunk chunk = (Chunk)searchList.get(i);
				if (!chunk.getHash().equals(searching.getHash()))
				{
					continue;
				}
				return chunk;
			}
			return null;
		}

		// Fetches one manifest per key in iteration order and builds the list only when all are
		// found. A missing manifest throws before dlcManifests changes.
		[LineNumberTable(new byte[]
		{
			161,
			42,
			102,
			127,
			4,
			112,
			109,
			131,
			127,
			7,
			141,
			136,
			165,
			108
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void downloadCompleteDlcManifests()
		{
			ImmutableList.Builder builder = ImmutableList.builder();
			UnmodifiableIterator unmodifiableIterator = dlcs.iterator();
			while (((java.util.Iterator)unmodifiableIterator).hasNext())
			{
				ChopsDlcKey dlcKey = (ChopsDlcKey)(object)((java.util.Iterator)unmodifiableIterator).next();
				logger.trace("Downloading dlc manifest {}", dlcKey);
				ChopsDlcManifest chopsDlcManifest = manifestFetcherService.findManifest(dlcKey);
				if (chopsDlcManifest == null)
				{
					string s = new StringBuilder().append("could not find required dlc manifest ").append((object)dlcKey).append(" from repo").toString();
					throw new RuntimeException(s);
				}
				builder.add(chopsDlcManifest);
			}
			dlcManifests = builder.build();
		}

		[LineNumberTable(642)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual ChopsDlcKey getMainDlc()
		{
			// First key of dlcs; throws when dlcs is empty.
			return (ChopsDlcKey)dlcs.iterator().next();
		}

		// Exact, case-sensitive match between the directory name and the manifest's dlc name.
		[LineNumberTable(627)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("(Ljava/io/File;Lcom/minotec/chops/model/ChopsDlcManifest<Lcom/minotec/chops/model/DisembodiedChunk;>;)Z")]
		private bool isInDownloadSet(File file, ChopsDlcManifest dlcManifest)
		{
			return java.lang.String.instancehelper_equals(dlcManifest.getDlcName(), file.getName());
		}

		// Keys are the canonical paths of the manifest's files resolved under the directory;
		// removeLegacyFiles reads only the keys.
		[LineNumberTable(new byte[]
		{
			161,
			248,
			102,
			127,
			1,
			119,
			105,
			98
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[]
		{
			"java.io.IOException"
		})]
		[Signature("(Ljava/io/File;Lcom/minotec/chops/model/ChopsDlcManifest<Lcom/minotec/chops/model/DisembodiedChunk;>;)Ljava/util/Map<Ljava/lang/String;Lcom/minotec/chops/model/ChopsFile<Lcom/minotec/chops/model/DisembodiedChunk;>;>;")]
		private java.util.Map flattenFileList(File sourceDirectory, ChopsDlcManifest dlcManifest)
		{
			java.util.HashMap hashMap = new java.util.HashMap();
			UnmodifiableIterator unmodifiableIterator = dlcManifest.getChopsFiles().iterator();
			while (((java.util.Iterator)unmodifiableIterator).hasNext())
			{
				ChopsFile chopsFile = (ChopsFile)(object)((java.util.Iterator)unmodifiableIterator).next();
				string canonicalPath = new File(sourceDirectory, chopsFile.getPath()).getCanonicalPath();
				hashMap.put(canonicalPath, chopsFile);
			}
			return hashMap;
		}

		// Depth-first walk that appends every non-directory under sourceDirectory to one shared
		// list and returns it. A missing path adds nothing, a plain file adds itself, and an
		// unlistable directory adds nothing.
		[LineNumberTable(new byte[]
		{
			158,
			249,
			98,
			104,
			134,
			104,
			149,
			107,
			103,
			99,
			115,
			61,
			232,
			69,
			98,
			159,
			0
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("(Ljava/io/File;Ljava/util/List<Ljava/io/File;>;)Ljava/util/List<Ljava/io/File;>;")]
		private java.util.List flattenFileSystem(File sourceDirectory, java.util.List list)
		{
			java.util.List files = list;
			if (files == null)
			{
				files = new java.util.ArrayList();
			}
			if (!sourceDirectory.exists())
			{
				return files;
			}
			if (sourceDirectory.isDirectory())
			{
				File[] children = sourceDirectory.listFiles();
				if (children != null)
				{
					for (int i = 0; i < children.Length; i++)
					{
						files = flattenFileSystem(children[i], files);
					}
				}
			}
			else
			{
				files.add(sourceDirectory);
			}
			return files;
		}

		// Converts files to canonical path strings in the same order. An IOException here ends the
		// prune pass in removeLegacyFiles.
		[LineNumberTable(new byte[]
		{
			161,
			219,
			102,
			123,
			109,
			98
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[]
		{
			"java.io.IOException"
		})]
		[Signature("(Ljava/util/List<Ljava/io/File;>;)Ljava/util/List<Ljava/lang/String;>;")]
		private java.util.List flattenFileList(java.util.List list)
		{
			java.util.ArrayList arrayList = new java.util.ArrayList();
			java.util.Iterator iterator = list.iterator();
			while (iterator.hasNext())
			{
				File file = (File)(object)iterator.next();
				arrayList.add(file.getCanonicalPath());
			}
			return arrayList;
		}

		// Live directory for a dlc. Unlike getSourceDirectory, it ignores any configured separate
		// directory.
		[LineNumberTable(156)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		private File getTargetDirectory(string dlcName)
		{
			return new File(dlcDirectory, dlcName);
		}

		// Joins child onto parent and throws unless the normalized absolute result lies strictly
		// below the parent. With parent /a/dlc, child x/y passes, ../b resolves to /a/b and fails,
		// and "." resolves to /a/dlc itself and fails the name-count check.
		private static File resolveChild(File parent, string child)
		{
			File file = new File(parent, child);
			java.nio.file.Path basePath = parent.toPath().toAbsolutePath().normalize();
			java.nio.file.Path filePath = file.toPath().toAbsolutePath().normalize();
			// Path.startsWith compares whole name elements, so /a/dlc2 is not treated as lying
			// under /a/dlc.
			if (!filePath.startsWith(basePath) || filePath.getNameCount() <= basePath.getNameCount())
			{
				string s = new StringBuilder().append("path ").append(child).append(" is outside of ").append((object)parent).toString();
				throw new RuntimeException(s);
			}
			return file;
		}

		// Aligns the on-disk file with its manifest entry. It renames the file when the canonical
		// name differs, opens it read-write, and truncates it when it is longer than the manifest
		// length; it never extends the file. A failed rename throws RuntimeException, while
		// IOExceptions are logged and the file is skipped.
		[LineNumberTable(new byte[]
		{
			161,
			159,
			103,
			226,
			76,
			103,
			115,
			105,
			127,
			1,
			52,
			134,
			107,
			236,
			69,
			242,
			89,
			131,
			186,
			2,
			98,
			113,
			234,
			37,
			127,
			2,
			238,
			85,
			131,
			186,
			2,
			98,
			113,
			249,
			39,
			98,
			106,
			168,
			208,
			238,
			75,
			131,
			186,
			2,
			98,
			113,
			237,
			45,
			193,
			165,
			105,
			245,
			70,
			131,
			186,
			2,
			98,
			113,
			231,
			59,
			134,
			186,
			5,
			98,
			113,
			233,
			56,
			98,
			149,
			131,
			186,
			2,
			98,
			113,
			227,
			59,
			131,
			186,
			2,
			98,
			113,
			162
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("(Ljava/io/File;Lcom/minotec/chops/model/ChopsFile<+Lcom/minotec/chops/model/Chunk;>;)V")]
		private void setFileLengthAndName(File path, ChopsFile chopsFile)
		{
			long length = chopsFile.getLength();
			RandomAccessFile randomAccessFile = null;
			try
			{
				File canonicalFile = path.getCanonicalFile();
				// The canonical file can report a different spelling of the name than the path
				// asked for, for example where lookup ignores case. Renaming makes the name match
				// the manifest.
				if (!java.lang.String.instancehelper_equals(canonicalFile.getName(), path.getName()) && !canonicalFile.renameTo(path))
				{
					string s = java.lang.String.format(java.util.Locale.ROOT, "Could not rename file %s to %s, %s", new object[]
					{
						path.getCanonicalFile(),
						path,
						(!path.exists()) ? "file missing" : "file exists"
					});
					logger.trace(s);
					throw new RuntimeException(s);
				}
				// retries-- == 0 rethrows only after ten failed attempts have each been followed
				// by a 100 ms pause, so there are 11 open attempts in total.
				int retries = 10;
				while (true)
				{
					try
					{
						randomAccessFile = new RandomAccessFile(path, "rw");
						break;
					}
					catch (java.lang.Exception)
					{
						if (retries-- == 0)
						{
							throw;
						}
						try
						{
							// An interrupt during the pause is swallowed, and the loop tries
							// again.
							java.lang.Thread.sleep(100L);
						}
						catch (InterruptedException)
						{
						}
					}
				}
				// Only shrinks: a file shorter than the manifest length is left as it is.
				if (randomAccessFile.length() > length)
				{
					randomAccessFile.setLength(length);
				}
			}
			catch (java.io.IOException ex)
			{
				logger.error("failed to trim file sizes", ex);
			}
			finally
			{
				if (randomAccessFile != null)
				{
					try
					{
						randomAccessFile.close();
					}
					catch (java.io.IOException ex2)
					{
						logger.warn("Closing file", ex2);
					}
				}
			}
		}

		// Thread entry point. InterruptedException becomes Cancelled and any other exception
		// becomes UpdateNotPossible through setError. The global locks for dlcs are released in
		// every case before the final callbacks, and failures inside those callbacks are only
		// logged.
		[LineNumberTable(new byte[]
		{
			36,
			154,
			255,
			3,
			72,
			89,
			112,
			231,
			56,
			97,
			111,
			240,
			69,
			83,
			112,
			230,
			59,
			98,
			113,
			145,
			83,
			112,
			162,
			106,
			210,
			111,
			126,
			155,
			223,
			14,
			2,
			98,
			145
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void run()
		{
			logger.trace("updating to {}", new UpdatePhase.NamePrinter(dlcManifests));
			try
			{
				actualRun(recheckIntegrity);
			}
			catch (InterruptedException ex)
			{
				logger.trace("update interrupted");
				setError(UpdateCallback.UpdateState.CancelledValue, ex);
			}
			catch (Exception ex2)
			{
				logger.trace("update failed", ex2);
				setError(UpdateCallback.UpdateState.UpdateNotPossibleValue, ex2);
			}
			finally
			{
				LockingUtil.globalChopsUnlock(LockingUtil.getLocksForDlcKeys(dlcs));
			}
			try
			{
				// No recorded error means the run succeeded.
				if (finalState == null)
				{
					finalState = UpdateCallback.UpdateState.CompletedValue;
					System.Threading.Thread.MemoryBarrier();
				}
				if (finalState != UpdateCallback.UpdateState.CompletedValue)
				{
					// The failure path sends the state with the UpdateFailed error, then the first
					// recorded exception.
					callback.onStateChange(dlcs, finalState, DlcError.UpdateFailedValue);
					callback.onUpdateFailed(dlcs, finalException);
				}
				else
				{
					callback.onStateChange(dlcs, finalState);
				}
			}
			catch (Exception ex3)
			{
				logger.error("Final callbacks failed", ex3);
			}
		}

		[LineNumberTable(631)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("()Lcom/minotec/chops/model/ChopsDlcManifest<Lcom/minotec/chops/model/DisembodiedChunk;>;")]
		public virtual ChopsDlcManifest getDlc()
		{
			return getMainDlcManifest();
		}

		// Null until actualRun has started.
		public virtual UpdatePhase.UpdatePhaseStatistics getStatistics()
		{
			return statistics;
		}

		[LineNumberTable(new byte[]
		{
			159,
			180,
			146
		})]
		static UpdatePhase()
		{
			injectTestErrorAtOp = new AtomicInteger(-1);
			System.Threading.Thread.MemoryBarrier();
			logger = LoggerFactory.getLogger(ClassLiteral<UpdatePhase>.Value);
		}

		// Gives subclasses read access to chunkHashSource.
		[Modifiers(Modifiers.Protected | Modifiers.Final)]
		protected internal ChunkHashService chunkHashService
		{
			[HideFromJava]
			get
			{
				return chunkHashSource;
			}
			[HideFromJava]
			private set
			{
				chunkHashSource = value;
			}
		}

		[Modifiers(Modifiers.Protected | Modifiers.Final)]
		protected internal ChopsServiceConfig config
		{
			[HideFromJava]
			get
			{
				return chopsConfig;
			}
			[HideFromJava]
			private set
			{
				chopsConfig = value;
			}
		}

		// Formats manifest keys only when the logger actually builds the trace message. Keys A and
		// B print as "A B " with a trailing space.
		[InnerClass(null, Modifiers.Private | Modifiers.Static)]
		[SourceFile("UpdatePhase.java")]
		[Modifiers(Modifiers.Super)]
		internal sealed class NamePrinter : java.lang.Object
		{
			[Signature("Ljava/util/List<Lcom/minotec/chops/model/ChopsDlcManifest<Lcom/minotec/chops/model/DisembodiedChunk;>;>;")]
			[Modifiers(Modifiers.Private | Modifiers.Final)]
			private java.util.List dlcs;

			[LineNumberTable(new byte[]
			{
				162,
				31,
				104,
				103
			})]
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Signature("(Ljava/util/List<Lcom/minotec/chops/model/ChopsDlcManifest<Lcom/minotec/chops/model/DisembodiedChunk;>;>;)V")]
			public NamePrinter(java.util.List dlcs)
			{
				this.dlcs = dlcs;
			}

			[LineNumberTable(new byte[]
			{
				162,
				37,
				102,
				127,
				1,
				116,
				98
			})]
			[MethodImpl(MethodImplOptions.NoInlining)]
			public override string toString()
			{
				StringBuilder stringBuilder = new StringBuilder();
				java.util.Iterator iterator = dlcs.iterator();
				while (iterator.hasNext())
				{
					ChopsDlcManifest dlcManifest = (ChopsDlcManifest)(object)iterator.next();
					stringBuilder.append((object)dlcManifest.getKey()).append(' ');
				}
				return stringBuilder.toString();
			}
		}

		// Counters for one planning pass. The atomic operation counters are decremented during
		// merging, while the byte totals drive the progress models.
		[InnerClass(null, Modifiers.Public | Modifiers.Static)]
		[SourceFile("UpdatePhase.java")]
		public class UpdatePhaseStatistics : java.lang.Object
		{
			public int previouslyDownloadedChunks;

			/// <summary>
			/// Every remote chunk planned, whether it is copied locally or downloaded.
			/// </summary>
			public int installationChunks;

			/// <summary>
			/// Remote chunks satisfied by a local chunk with the same hash.
			/// </summary>
			public int installedChunks;

			/// <summary>
			/// Compressed bytes of the chunks that must be downloaded.
			/// </summary>
			public long downloadSizeBytes;

			/// <summary>
			/// Uncompressed bytes to be written; local copies add the local chunk's length.
			/// </summary>
			public long installSizeBytes;

			public int streamingOperationsBeforePruning;

			public int sortedUpdateOperations;

			public int updateOperationThreads;

			internal AtomicInteger localOperationCount;

			internal AtomicInteger remoteOperationCount;

			public int successfulUpdateOperations;

			public int failedUpdateOperations;

			/// <summary>
			/// Compressed size of all remote chunks, used as the download model's total.
			/// </summary>
			public long totalDownloadSizeBytes;

			/// <summary>
			/// Uncompressed size of all remote chunks, used as the install model's total.
			/// </summary>
			public long totalInstallSizeBytes;

			[LineNumberTable(new byte[]
			{
				162,
				45,
				232,
				73,
				108
			})]
			[MethodImpl(MethodImplOptions.NoInlining)]
			public UpdatePhaseStatistics()
			{
				localOperationCount = new AtomicInteger(0);
				remoteOperationCount = new AtomicInteger(0);
			}

			[LineNumberTable(new byte[]
			{
				162,
				63,
				255,
				160,
				94,
				73,
				122
			})]
			[MethodImpl(MethodImplOptions.NoInlining)]
			public override string toString()
			{
				return new StringBuilder().append("UpdatePhaseStatistics{previouslyDownloadedChunks=").append(previouslyDownloadedChunks).append(", installationChunks=").append(installationChunks).append(", installedChunks=").append(installedChunks).append(", downloadSizeBytes=")
					.append(downloadSizeBytes)
					.append(", installSizeBytes=")
					.append(installSizeBytes)
					.append(", streamingOperationsBeforePruning=")
					.append(streamingOperationsBeforePruning)
					.append(", sortedUpdateOperations=")
					.append(sortedUpdateOperations)
					.append(", updateOperationThreads=")
					.append(updateOperationThreads)
					.append(", localUpdateOperations=")
					.append(localOperationCount.get())
					.append(", remoteUpdateOperations=")
					.append(remoteOperationCount.get())
					.append(", successfulUpdateOperations=")
					.append(successfulUpdateOperations)
					.append(", failedUpdateOperations=")
					.append(failedUpdateOperations)
					.append('}')
					.toString();
			}

			/// <summary>
			/// Public read access to localOperationCount under another name.
			/// </summary>
			[Modifiers(Modifiers.Public | Modifiers.Final)]
			public AtomicInteger localUpdateOperations
			{
				[HideFromJava]
				get
				{
					return localOperationCount;
				}
				[HideFromJava]
				private set
				{
					localOperationCount = value;
				}
			}

			/// <summary>
			/// Public read access to remoteOperationCount under another name.
			/// </summary>
			[Modifiers(Modifiers.Public | Modifiers.Final)]
			public AtomicInteger remoteUpdateOperations
			{
				[HideFromJava]
				get
				{
					return remoteOperationCount;
				}
				[HideFromJava]
				private set
				{
					remoteOperationCount = value;
				}
			}
		}
	}
}
