/*
 * Coordinates three pieces of the update engine. ChunkDownloadRunner fetches a list of remote
 * chunks in parallel on a pool of at most 10 threads, then writes their bytes into a file channel
 * one after another in list order, reporting compressed and transferred byte counts to two
 * progress models. LockingUtil keeps one process-wide set of named ChopsLock entries; every
 * check-and-change on that set runs under the LockingUtil class monitor, so a check and the lock
 * or unlock that follows it happen as one step. SideLoadingProgressModel passes each progress
 * sample from a side-loading phase to that phase's callback.
 */
namespace com.minotec.chops.engine.impl
{
    using System.Runtime.CompilerServices;
    using IKVM.Attributes;
    using java.nio.channels;
    using java.util;
    using java.util.concurrent;
    using com.google.common.collect;
    using com.minotec.chops.model;
    using com.minotec.chops.progress;
    using com.minotec.chops.service.impl;
    using com.minotec.chops.values;
    using org.slf4j;

    /// <summary>
    /// Runs a remote download for one operation: run fetches every chunk of the operation and
    /// writes them contiguously into the target channel, beginning at the operation's write start.
    /// </summary>
    [Implements(new string[] { "com.minotec.chops.engine.impl.InstallOperation$RunnableUpdate" })]
    [EnclosingMethod("com.minotec.chops.engine.impl.InstallOperation$RemoteDownloadOperation", "run", "(Lcom.minotec.chops.engine.impl.UpdatePhase;Lcom.minotec.chops.progress.UpdateProgressModel;Lcom.minotec.chops.progress.UpdateProgressModel;Lcom.minotec.chops.engine.impl.UpdatePhase$UpdatePhaseStatistics;)V")]
    [SourceFile("InstallOperation.java")]
    [Modifiers(Modifiers.Super)]
    internal sealed class ChunkDownloadRunner : java.lang.Object, InstallOperation.RunnableUpdate
    {
        // Provides chopsConfig, which builds one fetcher per chunk.
        [Modifiers(Modifiers.Final | Modifiers.Synthetic)]
        internal UpdatePhase Phase;

        // Advanced by each chunk's compressed length as soon as that chunk's fetch result is read.
        [Modifiers(Modifiers.Final | Modifiers.Synthetic)]
        internal UpdateProgressModel CompressedProgress;

        // Advanced by a chunk's byte count only after the whole chunk has been written and its
        // length checked.
        [Modifiers(Modifiers.Final | Modifiers.Synthetic)]
        internal UpdateProgressModel TransferProgress;

        // Its successful-operation count goes up once per run, and only when every chunk was
        // written.
        [Modifiers(Modifiers.Final | Modifiers.Synthetic)]
        internal UpdatePhase.UpdatePhaseStatistics Statistics;

        [Modifiers(Modifiers.Final | Modifiers.Synthetic)]
        internal InstallOperation.RemoteDownloadOperation Operation;

        [LineNumberTable(135)]
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal ChunkDownloadRunner(InstallOperation.RemoteDownloadOperation operation, UpdatePhase phase, UpdateProgressModel compressedProgress, UpdateProgressModel transferProgress, UpdatePhase.UpdatePhaseStatistics statistics)
        {
            this.Operation = operation;
            this.Phase = phase;
            this.CompressedProgress = compressedProgress;
            this.TransferProgress = transferProgress;
            this.Statistics = statistics;
        }

        [Throws(new string[] { "java.lang.Exception" })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void run(FileChannel target)
        {
            // The pool size is the chunk count capped at 10; for example, 3 chunks give 3 threads
            // and 25 chunks give 10. An empty chunk list gives 0, which
            // Executors.newFixedThreadPool rejects with an IllegalArgumentException.
            int threadCount = java.lang.Math.min(InstallOperation.RemoteDownloadOperation.GetRemoteChunks(Operation).size(), 10);
            ExecutorService executor = Executors.newFixedThreadPool(threadCount);
            // Every fetch is submitted before any result is read, so fetches run in parallel while
            // the writes below keep the list's order.
            ArrayList futures = new ArrayList();
            Iterator chunks = InstallOperation.RemoteDownloadOperation.GetRemoteChunks(Operation).iterator();
            while (chunks.hasNext())
            {
                DisembodiedChunk remoteChunk = (DisembodiedChunk)chunks.next();
                // Each fetcher gets its own ChunkHashServiceImpl, a RemoteDownloadChunkStream
                // bound to this runner, 0, the chunk, and the value 10 with TimeUnit.SECONDS.
                ChunkFetcher fetcher = Phase.chopsConfig.createChunkFetcher(new ChunkHashServiceImpl(), new RemoteDownloadChunkStream(this), 0, remoteChunk, 10, TimeUnit.SECONDS);
                futures.add(executor.submit((Callable)fetcher));
            }

            // Advances by every byte written, so each chunk starts where the one before it ended.
            // Example: with a start of 1000 and chunks of 400 and 600 bytes, the second chunk is
            // written at 1400 and the write ends at 2000.
            long position = InstallOperation.RemoteDownloadOperation.GetWriteStart(Operation);
            Iterator results = futures.iterator();
            try
            {
            while (results.hasNext())
            {
                Future future = (Future)results.next();
                // Blocks until this chunk's fetch is done; a failed fetch surfaces here and stops
                // the loop before any later chunk is written.
                FetchResult fetchResult = (FetchResult)future.get();
                Chunk chunk = fetchResult.getChunk();
                // Compressed progress counts a chunk once its fetch result is read, before any of
                // its bytes reach the file.
                CompressedProgress.onProcessedBytes(chunk.getCompressedLength());
                ReadableByteChannel source = Channels.newChannel(fetchResult.getByteStream());
                // The bytes to write come from the chunk's uncompressed length, not its compressed
                // length.
                long remaining = chunk.getLength();

                try
                {
                    long transferred = 0L;
                    while (remaining > 0L)
                    {
                        // transferFrom may move fewer bytes than asked, so the loop repeats with
                        // the updated position and remaining count. Because the position is passed
                        // explicitly, the channel's own position is left unchanged.
                        long count = target.transferFrom(source, position, remaining);
                        position += count;
                        remaining -= count;
                        transferred += count;
                        // A zero count means the stream ended before the chunk's full length
                        // arrived, so the loop stops and the length check below reports it.
                        if (count == 0L)
                        {
                            break;
                        }
                    }

                    // The loop also stops when the stream ends early, so transferred can fall
                    // short of the chunk length here.
                    if (transferred != chunk.getLength())
                    {
                        throw new java.lang.RuntimeException(new java.lang.StringBuilder().append("transferred wrong amount of data (").append(transferred).append(" != ").append(chunk.getLength()).append(")").toString());
                    }

                    // Reached only after the length check passes, so transfer progress never
                    // counts a short chunk.
                    TransferProgress.onProcessedBytes(transferred);
                    ((Channel)source).close();
                }
                finally
                {
                    ((Channel)source).close();
                }
            }

            }
            finally
            {
                // Runs on success and on failure, so the pool's workers are always released.
                executor.shutdown();
            }
            // Any exception from a fetch, a transfer or the length check skips this increment.
            Statistics.successfulUpdateOperations++;
        }
    }

    /// <summary>
    /// Static helpers over one shared set of ChopsLock entries. Each method that reads or changes
    /// the set locks the LockingUtil class object. That monitor is reentrant, so methods that call
    /// one another, such as globalChopsLock calling getCurrentOverlappingLocks, do not block
    /// themselves.
    /// </summary>
    public sealed class LockingUtil : java.lang.Object
    {
        [Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
        private static Logger log;

        /// <summary>
        /// A one-entry list holding the lock named "&lt;DISCOVERY&gt;", exposed through DISCOVERY.
        /// </summary>
        [Signature("Lcom/google/common/collect/ImmutableList<Lcom/minotec/chops/engine/impl/ChopsLock;>;")]
        internal static ImmutableList DiscoveryLocks;

        /// <summary>
        /// The locks currently held. Log lines include this set's identity hash so that messages
        /// from different container instances can be told apart.
        /// </summary>
        [Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
        [Signature("Ljava/util/Set<Lcom/minotec/chops/engine/impl/ChopsLock;>;")]
        private static Set ON_GOING_UPDATES;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void EnsureInitialized()
        {
        }

        [Signature("()Lcom/google/common/collect/ImmutableSet<Lcom/minotec/chops/engine/impl/ChopsLock;>;")]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static ImmutableSet getCurrentLocks()
        {
            // Returns a copy, so later lock changes do not show up in the snapshot.
            lock (ikvm.@internal.ClassLiteral<LockingUtil>.Value)
            {
                return ImmutableSet.copyOf((Collection)ON_GOING_UPDATES);
            }
        }

        [Signature("(Lcom/google/common/collect/ImmutableList<Lcom/minotec/chops/engine/impl/ChopsLock;>;)V")]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void globalChopsLockIfNoOtherLocksOrThrow(ImmutableList discovery)
        {
            // Both steps run under one monitor hold, so no other thread can take a lock between
            // the empty check and the locking. If the set is not empty, the first step throws and
            // nothing is locked.
            lock (ikvm.@internal.ClassLiteral<LockingUtil>.Value)
            {
                throwIfAnyLocks();
                globalChopsLockOrThrow(discovery);
            }
        }

        [Signature("(Ljava/util/Collection<Lcom/minotec/chops/values/ChopsDlcKey;>;)Lcom/google/common/collect/ImmutableList<Lcom/minotec/chops/engine/impl/ChopsLock;>;")]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static ImmutableList getLocksForDlcKeys(Collection dlcKeys)
        {
            // Builds one lock per key, named from the key's product binding key string. Duplicate
            // keys give duplicate list entries, but they collapse into a single entry once added
            // to the lock set.
            ImmutableList.Builder builder = new ImmutableList.Builder();
            Iterator keys = dlcKeys.iterator();
            while (keys.hasNext())
            {
                ChopsDlcKey key = (ChopsDlcKey)keys.next();
                builder.add(new ChopsLock(key.getChopsDlcToProductBindingKey().toString()));
            }
            return builder.build();
        }

        [Signature("(Ljava/util/Collection<Lcom/minotec/chops/engine/impl/ChopsLock;>;Ljava/util/Collection<Lcom/minotec/chops/engine/impl/ChopsLock;>;)Z")]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool globalChopsLockCheckNotLockedAndLock(Collection mustBeUnlocked, Collection toLock)
        {
            // The overlap check uses mustBeUnlocked, which may differ from toLock; globalChopsLock
            // then checks toLock again before adding it. On overlap it returns false and the set
            // stays unchanged.
            lock (ikvm.@internal.ClassLiteral<LockingUtil>.Value)
            {
                ImmutableSet overlapping = getCurrentOverlappingLocks(mustBeUnlocked);
                if (overlapping.size() > 0)
                {
                    log.warn("Can't lock {}, because {} is locked in lock container instance {}", new object[] { toLock, overlapping, java.lang.Integer.valueOf(java.lang.System.identityHashCode(ON_GOING_UPDATES)) });
                    return false;
                }
                return globalChopsLock(toLock);
            }
        }

        [Signature("(Ljava/util/Collection<Lcom/minotec/chops/engine/impl/ChopsLock;>;)V")]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void globalChopsUnlock(Collection locksAnyContainer)
        {
            lock (ikvm.@internal.ClassLiteral<LockingUtil>.Value)
            {
                // The argument is copied first, so any collection is accepted and iterated only
                // once.
                ImmutableList locks = ImmutableList.copyOf(locksAnyContainer);
                log.trace("Unlocking {} in lock container instance {}", locks, java.lang.Integer.valueOf(java.lang.System.identityHashCode(ON_GOING_UPDATES)));
                Iterator iterator = locks.iterator();
                while (iterator.hasNext())
                {
                    ChopsLock chopsLock = (ChopsLock)iterator.next();
                    // A lock that is not held is logged and skipped, and the remaining locks are
                    // still removed.
                    if (!ON_GOING_UPDATES.remove(chopsLock))
                    {
                        log.warn("Could not clear on going flag {}", chopsLock);
                    }
                }
            }
        }

        [Signature("(Ljava/util/Collection<Lcom/minotec/chops/engine/impl/ChopsLock;>;)Lcom/google/common/collect/ImmutableSet<Lcom/minotec/chops/engine/impl/ChopsLock;>;")]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static ImmutableSet getCurrentOverlappingLocks(Collection lockNames)
        {
            lock (ikvm.@internal.ClassLiteral<LockingUtil>.Value)
            {
                // The intersection is a live view, so it is copied to keep the returned set fixed
                // after the monitor is released.
                return ImmutableSet.copyOf((Collection)Sets.intersection(ImmutableSet.copyOf(lockNames), ON_GOING_UPDATES));
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void throwIfAnyLocks()
        {
            lock (ikvm.@internal.ClassLiteral<LockingUtil>.Value)
            {
                // Any held lock at all causes the throw, whatever its name.
                if (ON_GOING_UPDATES.size() > 0)
                {
                    throw new java.lang.RuntimeException(new java.lang.StringBuilder().append(ON_GOING_UPDATES).append(" is locked when no locks should be present").toString());
                }
            }
        }

        [Signature("(Ljava/util/Collection<Lcom/minotec/chops/engine/impl/ChopsLock;>;)V")]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void globalChopsLockOrThrow(Collection locks)
        {
            // This method takes no monitor of its own and relies on globalChopsLock's. It throws
            // exactly where globalChopsLock returns false.
            if (!globalChopsLock(locks))
            {
                throw new java.lang.RuntimeException(new java.lang.StringBuilder().append("Failed to lock ").append(locks).toString());
            }
        }

        [Signature("(Ljava/util/Collection<Lcom/minotec/chops/engine/impl/ChopsLock;>;)Z")]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool globalChopsLock(Collection locksAnyCollection)
        {
            lock (ikvm.@internal.ClassLiteral<LockingUtil>.Value)
            {
                ImmutableList locks = ImmutableList.copyOf(locksAnyCollection);
                // All or nothing: if any requested lock is already held, none are added. For
                // example, with {A} held, a request for [A, B] returns false and B stays unlocked.
                ImmutableSet overlapping = getCurrentOverlappingLocks(locks);
                if (overlapping.size() > 0)
                {
                    log.warn("Failed to lock {}, already locked {}, in lock container instance {}", new object[] { locks, overlapping, java.lang.Integer.valueOf(java.lang.System.identityHashCode(ON_GOING_UPDATES)) });
                    return false;
                }
                // Nothing can change between the overlap check and this add, because both run
                // under the same monitor.
                ON_GOING_UPDATES.addAll((Collection)locks);
                log.trace("Locked {} in lock container instance {}", locks, java.lang.Integer.valueOf(java.lang.System.identityHashCode(ON_GOING_UPDATES)));
                return true;
            }
        }

        [LineNumberTable(18)]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public LockingUtil()
        {
        }

        [Signature("(Ljava/util/Collection<Lcom/minotec/chops/engine/impl/ChopsLock;>;)V")]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void throwIfLocked(Collection lockNames)
        {
            lock (ikvm.@internal.ClassLiteral<LockingUtil>.Value)
            {
                ImmutableSet overlapping = getCurrentOverlappingLocks(lockNames);
                if (overlapping.size() > 0)
                {
                    // The exception message lists only the requested locks that are currently
                    // held.
                    throw new java.lang.RuntimeException(new java.lang.StringBuilder().append(overlapping.toString()).append(" is locked when it shouldn't be in lock container instance {}").toString());
                }
            }
        }

        static LockingUtil()
        {
            log = LoggerFactory.getLogger(ikvm.@internal.ClassLiteral<LockingUtil>.Value);
            DiscoveryLocks = ImmutableList.of(new ChopsLock("<DISCOVERY>"));
            // The set is backed by a ConcurrentHashMap, so null locks are rejected.
            ON_GOING_UPDATES = Collections.newSetFromMap((Map)new ConcurrentHashMap());
        }

        [Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
        public static ImmutableList DISCOVERY
        {
            [HideFromJava]
            get
            {
                return DiscoveryLocks;
            }
        }
    }

    /// <summary>
    /// A progress model for a side-loading phase, created with the phase's total byte count.
    /// </summary>
    [EnclosingMethod("com.minotec.chops.engine.impl.SideLoadingUpdatePhase", "actualRun", "()V")]
    [SourceFile("SideLoadingUpdatePhase.java")]
    [Modifiers(Modifiers.Super)]
    internal sealed class SideLoadingProgressModel : UpdateProgressModel
    {
        [Modifiers(Modifiers.Final | Modifiers.Synthetic)]
        internal SideLoadingUpdatePhase Phase;

        [LineNumberTable(102)]
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal SideLoadingProgressModel(SideLoadingUpdatePhase phase, long total)
            : base(total)
        {
            this.Phase = phase;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected internal override void onSample()
        {
            // Each sample goes to the phase's callback together with the phase's DLC list, using
            // the ready sample the base model provides.
            SideLoadingUpdatePhase.GetCallback(this.Phase).onUpdateProgress(SideLoadingUpdatePhase.GetDlcs(this.Phase), this.getReadySample());
        }
    }
}
