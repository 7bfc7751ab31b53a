/*
 * Runs discovery, update and uninstall jobs for installed DLCs on a lazily built thread pool, and
 * returns to the caller as soon as the work is queued. The constructor resolves the install and
 * sideload directories and builds the JSON, manifest-fetching and chunk-hash services from the
 * client config. Each start method then holds the object's monitor while it makes sure a live pool
 * exists, takes global locks through LockingUtil, tells the callback the work is about to start
 * and submits phase runnables. Update and uninstall expand each requested key to its DLC chain
 * from the DiscoveryResult, and skip keys that an earlier chain already covered. shutdown clears
 * the pool field, so a later start builds a fresh pool.
 */
using java.lang;
using IKVM.Attributes;
using com.minotec.chops.clientmodel;
using com.minotec.chops.enginemodel;
using com.minotec.chops.progress;
using com.minotec.chops.service;
using com.minotec.chops.service.impl;
using com.minotec.chops.types;
using com.minotec.chops.util;
using com.minotec.chops.values;
using com.google.common.collect;
using ikvm.@internal;
using org.slf4j;
using Object = java.lang.Object;
using File = java.io.File;
using TimeUnit = java.util.concurrent.TimeUnit;
using TimerTask = java.util.TimerTask;
using ThreadFactory = java.util.concurrent.ThreadFactory;
using StringBuilder = java.lang.StringBuilder;
using LinkedBlockingQueue = java.util.concurrent.LinkedBlockingQueue;

namespace com.minotec.chops.engine.impl
{
    [global::IKVM.Attributes.Implements(new string[] {"com.minotec.chops.engine.ChopsEngine"})]
    public class ChopsEngineImpl : Object, ChopsEngine
    {
        [global::IKVM.Attributes.Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
        private static Logger log;

        [global::IKVM.Attributes.Modifiers(Modifiers.Private | Modifiers.Final)]
        private ChopsEnvironment environment;

        [global::IKVM.Attributes.Modifiers(Modifiers.Private | Modifiers.Final)]
        private ChopsClientConfig clientConfig;

        // Pool shared by every start method. It is null before the first start and after shutdown.
        // It is written only inside synchronized methods, and it is volatile so a thread reading
        // it outside the monitor sees the latest reference.
        private volatile java.util.concurrent.ThreadPoolExecutor chopsEngineExecutor;

        [global::IKVM.Attributes.Modifiers(Modifiers.Private | Modifiers.Final)]
        private ChopsServiceConfig serviceConfig;

        // Not final, unlike the other services: setManifestFetcherService can swap it. Each
        // discovery or update phase takes whatever instance the field holds when the phase is
        // created.
        private ManifestFetcherServiceImpl manifestFetcherService;

        [global::IKVM.Attributes.Modifiers(Modifiers.Private | Modifiers.Final)]
        private ChunkHashService chunkHashService;

        [global::IKVM.Attributes.Modifiers(Modifiers.Private | Modifiers.Final)]
        private JsonService jsonService;

        [global::IKVM.Attributes.Modifiers(Modifiers.Private | Modifiers.Final)]
        private ChopsProductManifestKey currentProductVersion;

        [global::IKVM.Attributes.Modifiers(Modifiers.Private | Modifiers.Final)]
        private File filestorePath;

        [global::IKVM.Attributes.Modifiers(Modifiers.Private | Modifiers.Final)]
        private File sideloadPath;

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName]
        public static void InitializeStatics()
        {
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(new byte[]
        {
            3, 104, 108, 108, 140, 104, 157, 172, 109, 138, 113, 127, 8, 107, 103
        })]
        public ChopsEngineImpl(ChopsClientConfig config, ChopsServiceConfig customServiceConfig)
        {
            currentProductVersion = config.getChopsProductManifestKey();
            filestorePath = config.getInstallDir();
            environment = config.getEnv();
            // Without an explicit sideload directory, packages are looked for in a folder named
            // packages under the install directory.
            if (config.getSideloadDir() != null)
            {
                sideloadPath = config.getSideloadDir();
            }
            else
            {
                sideloadPath = new File(filestorePath, "packages");
            }

            // A caller-supplied service config wins. With null, which the one-argument constructor
            // passes, the config comes from the factory for the configured environment.
            serviceConfig = customServiceConfig != null ? customServiceConfig : ChopsServiceConfigFactory.getChopsServiceConfig(environment);
            jsonService = new JsonService(serviceConfig);
            // Built after jsonService because the fetcher takes it. The client's timeout value is
            // read as a number of seconds.
            manifestFetcherService = new ManifestFetcherServiceImpl(serviceConfig, jsonService, config.getTimeoutSeconds(), TimeUnit.SECONDS);
            chunkHashService = new ChunkHashServiceImpl();
            clientConfig = config;
        }

        // Creates the pool when none exists or the current one has been shut down, so every start
        // method can call this first. It is synchronized like the other mutators, so two
        // concurrent starts cannot each build a pool.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining | global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        [global::IKVM.Attributes.LineNumberTable(new byte[]
        {
            160, 191, 249, 82, 255,
            18, 78
        })]
        private void secureExecutor()
        {
            if (chopsEngineExecutor == null || chopsEngineExecutor.isShutdown())
            {
                // The pool has core size 0, maximum 5, a 10-second keep-alive and an unbounded
                // queue. A ThreadPoolExecutor grows past its core size only when its queue refuses
                // a task, and this queue never does. Queued phases therefore run one at a time on
                // a single worker, which exits after 10 idle seconds and is started again by the
                // next execute. AbortPolicy makes execute throw if the pool has been shut down.
                chopsEngineExecutor = new java.util.concurrent.ThreadPoolExecutor(0, 5, 10, TimeUnit.SECONDS, (java.util.concurrent.BlockingQueue)new LinkedBlockingQueue(), (ThreadFactory)new ChopsThreadFactory(this), (java.util.concurrent.RejectedExecutionHandler)new java.util.concurrent.ThreadPoolExecutor.AbortPolicy());
                // Full fence after publishing the new pool. Together with the volatile field, it
                // lets other threads see the completely built pool.
                global::System.Threading.Thread.MemoryBarrier();
            }
        }

        // Reports only whether the pool field is null: true before the first start and after
        // shutdown(). A pool stopped some other way still reads as running here, which is why
        // secureExecutor also asks the pool itself.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public virtual bool isShutdown()
        {
            return chopsEngineExecutor == null;
        }

        // Stops the given pool in two stages and reports whether it fully terminated. First a
        // graceful shutdown lets queued and running phases finish, with a wait of up to 1 second.
        // Then shutdownNow drops the queue and interrupts running phases, with up to 30 more
        // seconds. In the worst case the caller waits about 31 seconds.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(new byte[]
        {
            54, 230, 71, 111, 111,
            111, 135, 112, 111, 244,
            73, 226, 58, 129, 135,
            106, 130
        })]
        internal virtual bool shutdownAndAwaitTermination(java.util.concurrent.ExecutorService executor)
        {
            executor.shutdown();
            try
            {
                log.debug("waiting a while");
                if (!executor.awaitTermination(1L, TimeUnit.SECONDS))
                {
                    log.debug("hardened shutdown");
                    executor.shutdownNow();
                    if (!executor.awaitTermination(30L, TimeUnit.SECONDS))
                    {
                        log.error("Pool did not terminate");
                        // False tells shutdown() that the stop was not clean; pool threads may
                        // still be running.
                        return false;
                    }
                }
            }
            catch (global::java.lang.InterruptedException)
            {
                // If the waiting thread is interrupted, the pool is force-stopped and the
                // interrupt flag is set again, so code higher up the stack still sees it. The stop
                // counts as unclean.
                executor.shutdownNow();
                java.lang.Thread.currentThread().interrupt();
                return false;
            }

            return true;
        }

        // Builds one phase per requested DLC chain, locks every key those phases cover, notifies
        // the callback and queues the phases. It returns the covered keys without waiting for the
        // phases to run, and returns an empty set when nothing was queued or locking failed.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining | global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        [global::IKVM.Attributes.LineNumberTable(new byte[]
        {
            159, 90, 67, 134, 134,
            134, 130, 127, 3, 106,
            113, 226, 72, 138, 163,
            99, 227, 69, 127, 13,
            175, 145, 255, 19, 69,
            174, 145, 223, 50, 137,
            137, 133, 104, 148, 114,
            111, 168, 145, 127, 0,
            111, 226, 69
        })]
        [global::IKVM.Attributes.Signature("(Lcom/minotec/chops/enginemodel/DiscoveryResult;Lcom/google/common/collect/ImmutableCollection<Lcom/minotec/chops/values/ChopsDlcKey;>;Lcom/minotec/chops/engine/UpdateCallback;Z)Lcom/google/common/collect/ImmutableSet<Lcom/minotec/chops/values/ChopsDlcKey;>;")]
        public virtual ImmutableSet startUpdate(DiscoveryResult discoveryResult, ImmutableCollection dlcsToDownload, UpdateCallback updateCallback, bool recheckIntegrity)
        {
            int num = recheckIntegrity ? 1 : 0;
            secureExecutor();
            java.util.ArrayList arrayList = new java.util.ArrayList();
            // Keys already covered by a queued phase. It is a TreeSet, so ChopsDlcKey must be
            // comparable, and its sorted order is the order the callback and the returned set see.
            java.util.TreeSet treeSet = new java.util.TreeSet();
            UnmodifiableIterator unmodifiableIterator = dlcsToDownload.iterator();
            while (true)
            {
                if (!((global::java.util.Iterator)unmodifiableIterator).hasNext())
                {
                    break;
                }

                ChopsDlcKey dlcKey = (ChopsDlcKey)((global::java.util.Iterator)unmodifiableIterator).next();
                // Example: requesting [X, Y] where X's chain is {Y, X} queues one phase for X, and
                // Y is then skipped here. Outside the test environment only keys that needed
                // updating are marked covered, so a chain member that is already up to date gets
                // its own phase if it is requested later.
                if (treeSet.contains(dlcKey))
                {
                    log.info("Skipping dlc that was specified for update, but is redundant (dlc chain maybe?): {}", dlcKey);
                }
                else
                {
                    ImmutableMap dlcChain = discoveryResult.getDlcChain(dlcKey);

                    // In the TestValue environment every chain key is updated as is. Elsewhere,
                    // getChopsDlcKeysForUpdate drops keys already at their target version unless
                    // recheckIntegrity is set. The list may end up empty, and a phase is still
                    // queued for it.
                    ImmutableList immutableList = clientConfig.getEnv() != ChopsEnvironment.TestValue ? getChopsDlcKeysForUpdate(discoveryResult, dlcChain, num != 0) : dlcChain.keySet().asList();
                    // The sideload test looks at the whole chain, not only the filtered keys. A
                    // sideloadable chain is installed from local packages without the manifest
                    // fetcher; otherwise UpdatePhase gets the repository services and the recheck
                    // flag.
                    if (discoveryResult.isSideloadable((global::java.lang.Iterable)dlcChain.keySet()))
                    {
                        log.trace("installing as sideloaded: {}", immutableList);
                        global::java.util.List list = arrayList;
                        // Each phase gets its own FileSystemUpdateStateService over the same
                        // install and sideload directories.
                        list.add(new SideLoadingUpdatePhase(new FileSystemUpdateStateService(filestorePath, sideloadPath, jsonService, chunkHashService), updateCallback, immutableList, discoveryResult));
                        treeSet.addAll((java.util.Collection)immutableList);
                    }
                    else
                    {
                        log.trace("installing from repository: {}", immutableList);
                        ChopsEnvironment chopsEnvironment = environment;
                        ChopsServiceConfig chopsServiceConfig = serviceConfig;
                        UpdatePhase updatePhase = new UpdatePhase(chopsEnvironment, chopsServiceConfig, new FileSystemUpdateStateService(filestorePath, sideloadPath, jsonService, chunkHashService), manifestFetcherService, chunkHashService, updateCallback, immutableList, discoveryResult, clientConfig, num != 0);
                        treeSet.addAll((java.util.Collection)immutableList);
                        arrayList.add(updatePhase);
                    }
                }
            }

            // With no phase built, no lock is taken and the callback is not called. The covered
            // set is empty in this case too, so an empty set is returned.
            if (arrayList.size() == 0)
            {
                log.warn("No update operations to perform");
            }
            else
            {
                // LockingUtil is given the discovery locks plus one lock per covered key. When it
                // reports failure, nothing is queued, the callback hears nothing and an empty set
                // comes back.
                if (!LockingUtil.globalChopsLockCheckNotLockedAndLock(LockingUtil.DiscoveryLocks, LockingUtil.getLocksForDlcKeys(treeSet)))
                {
                    log.warn("Locking failed, refusing to run update.");
                    return ImmutableSet.of();
                }

                // The about-to-start notice, carrying every covered key, goes out before any phase
                // reaches the pool, so it precedes anything those phases report.
                updateCallback.onStateChange(ImmutableSet.copyOf((java.util.Collection)treeSet), UpdateCallback.UpdateState.UpdateAboutToStartValue);
                java.util.Iterator itor = arrayList.iterator();
                while (true)
                {
                    if (!itor.hasNext())
                    {
                        break;
                    }

                    java.lang.Runnable runnable = (java.lang.Runnable)itor.next();
                    // execute only queues the phase; phases run in the order they were built.
                    chopsEngineExecutor.execute(runnable);
                }
            }

            return ImmutableSet.copyOf((java.util.Collection)treeSet);
        }

        // Picks which keys of a DLC chain need work and keeps the chain's iteration order. With
        // recheckIntegrity every key is returned. Otherwise a key is kept only when its installed
        // version is below its target: one installed below target stays, while one installed at or
        // above target is dropped. Each chain key must have an UpdateInfo stored under its product
        // binding key in discoveryResult.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(new byte[]
        {
            159, 71, 98, 102, 99,
            183, 127, 1, 120, 117,
            162, 136, 162
        })]
        [global::IKVM.Attributes.Signature("(Lcom/minotec/chops/enginemodel/DiscoveryResult;Lcom/google/common/collect/ImmutableMap<Lcom/minotec/chops/values/ChopsDlcKey;Lcom/minotec/chops/model/ChopsDlcManifest<Lcom/minotec/chops/model/DisembodiedChunk;>;>;Z)Lcom/google/common/collect/ImmutableList<Lcom/minotec/chops/values/ChopsDlcKey;>;")]
        public virtual ImmutableList getChopsDlcKeysForUpdate(DiscoveryResult discoveryResult, ImmutableMap chain, bool recheckIntegrity)
        {
            int num = recheckIntegrity ? 1 : 0;
            ImmutableList.Builder builder = new ImmutableList.Builder();
            if (num != 0)
            {
                builder.addAll((global::java.lang.Iterable)chain.keySet().asList());
            }
            else
            {
                UnmodifiableIterator unmodifiableIterator = chain.keySet().iterator();
                while (true)
                {
                    if (!((global::java.util.Iterator)unmodifiableIterator).hasNext())
                    {
                        break;
                    }

                    ChopsDlcKey chopsDlcKey = (ChopsDlcKey)((global::java.util.Iterator)unmodifiableIterator).next();
                    UpdateInfo updateInfo = (UpdateInfo)discoveryResult.getAllUpdateInfos().get((object)chopsDlcKey.getChopsDlcToProductBindingKey());
                    if (updateInfo.getCurrentlyInstalledVersion().isGreaterThanOrEquals(updateInfo.getTargetDlcVersion()))
                    {
                        continue;
                    }

                    builder.add((object)chopsDlcKey);
                }
            }

            return builder.build();
        }

        // Uses the service config that the factory gives for the client's environment.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(new byte[]
        {
            24, 106
        })]
        public ChopsEngineImpl(ChopsClientConfig config)
            : this(config, null)
        {
        }

        // Replaces the fetcher for phases created afterwards; phases already queued keep the
        // instance they were given.
        public virtual void setManifestFetcherService(ManifestFetcherServiceImpl manifestFetcherService)
        {
            this.manifestFetcherService = manifestFetcherService;
        }

        public virtual ManifestFetcherServiceImpl getManifestFetcherService()
        {
            return manifestFetcherService;
        }

        // Ensures the pool exists, takes the global discovery lock, announces the start and queues
        // one DiscoveryPhase. The lock call comes before the callback, so if it throws, nothing is
        // announced or queued.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining | global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        [global::IKVM.Attributes.LineNumberTable(new byte[]
        {
            42, 102, 106, 107, 255,
            47, 69
        })]
        public virtual void startDiscovery(DiscoveryCallback callback)
        {
            secureExecutor();
            LockingUtil.globalChopsLockIfNoOtherLocksOrThrow(LockingUtil.DiscoveryLocks);
            callback.onStateChange(DiscoveryCallback.DiscoveryState.DiscoveryAboutToStartValue);
            java.util.concurrent.ThreadPoolExecutor threadPoolExecutor = chopsEngineExecutor;
            ChopsEnvironment chopsEnvironment = environment;
            ChopsProductManifestKey chopsProductManifestKey = currentProductVersion;
            DiscoveryCallback discoveryCallback = callback;
            threadPoolExecutor.execute(new DiscoveryPhase(chopsEnvironment, chopsProductManifestKey, discoveryCallback, new FileSystemUpdateStateService(filestorePath, sideloadPath, jsonService, chunkHashService), manifestFetcherService));
        }

        // Stops the pool and returns whether it terminated cleanly; it returns true at once when
        // there is no pool. It holds the object's monitor while waiting, so start calls block for
        // up to about 31 seconds.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining | global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        [global::IKVM.Attributes.LineNumberTable(new byte[]
        {
            88, 143, 130, 104, 105,
            110, 168, 127, 5
        })]
        public virtual bool shutdown()
        {
            log.debug("chops shutdown requested");
            int num = 1;
            if (!isShutdown())
            {
                java.util.concurrent.ThreadPoolExecutor threadPoolExecutor = chopsEngineExecutor;
                // The field is cleared before waiting, so isShutdown reports true right away and
                // the next start builds a fresh pool instead of reusing this one.
                chopsEngineExecutor = null;
                global::System.Threading.Thread.MemoryBarrier();
                num = shutdownAndAwaitTermination(threadPoolExecutor) ? 1 : 0;
            }

            log.info(new StringBuilder().append("chops shutdown completed. clean: ").append(num != 0).toString());
            return num != 0;
        }

        // Works like startUpdate, but every key of each requested chain is removed with no version
        // filter. The result holds the requested keys that got a phase, not all chain keys.
        // Example: requesting [X] where X's chain is {Y, X} locks and announces {X, Y} but returns
        // {X}.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining | global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        [global::IKVM.Attributes.LineNumberTable(new byte[]
        {
            104, 134, 134, 102, 134,
            127, 0, 106, 113, 226,
            71, 138, 137, 155, 137,
            110, 133, 104, 148, 114,
            111, 136, 113, 127, 0,
            111, 194
        })]
        [global::IKVM.Attributes.Signature("(Lcom/minotec/chops/enginemodel/DiscoveryResult;Lcom/google/common/collect/ImmutableCollection<Lcom/minotec/chops/values/ChopsDlcKey;>;Lcom/minotec/chops/engine/UninstallCallback;)Lcom/google/common/collect/ImmutableSet<Lcom/minotec/chops/values/ChopsDlcKey;>;")]
        public virtual ImmutableSet startUninstall(DiscoveryResult discoveryResult, ImmutableCollection dlcsToUninstall, UninstallCallback callback)
        {
            secureExecutor();
            java.util.ArrayList arrayList = new java.util.ArrayList();
            java.util.TreeSet treeSet = new java.util.TreeSet();
            // Requested keys that got their own phase; this set is what the method returns.
            java.util.TreeSet treeSet2 = new java.util.TreeSet();
            UnmodifiableIterator unmodifiableIterator = dlcsToUninstall.iterator();
            while (true)
            {
                if (!((global::java.util.Iterator)unmodifiableIterator).hasNext())
                {
                    break;
                }

                ChopsDlcKey chopsDlcKey = (ChopsDlcKey)((global::java.util.Iterator)unmodifiableIterator).next();
                if (treeSet.contains(chopsDlcKey))
                {
                    log.info("Skipping dlc that was specified for uninstall, but is redundant (dlc chain maybe?): {}", chopsDlcKey);
                }
                else
                {
                    ImmutableMap dlcChain = discoveryResult.getDlcChain(chopsDlcKey);
                    treeSet2.add(chopsDlcKey);
                    UninstallPhase uninstallPhase = new UninstallPhase(discoveryResult, dlcChain.keySet(), callback, filestorePath);
                    arrayList.add(uninstallPhase);
                    // The whole chain is marked covered, so a later request for any of its members
                    // is skipped.
                    treeSet.addAll((java.util.Collection)dlcChain.keySet());
                }
            }

            if (arrayList.size() == 0)
            {
                log.warn("No uninstall operations to perform");
            }
            else
            {
                // Same locking as in startUpdate, over the whole covered set. On failure nothing
                // is queued and an empty set is returned.
                if (!LockingUtil.globalChopsLockCheckNotLockedAndLock(LockingUtil.DiscoveryLocks, LockingUtil.getLocksForDlcKeys(treeSet)))
                {
                    log.warn("Locking failed, refusing to run uninstall.");
                    return ImmutableSet.of();
                }

                callback.onStateChange(ImmutableSet.copyOf((java.util.Collection)treeSet), UninstallCallback.UninstallState.AboutToStartState);
                java.util.Iterator itor = arrayList.iterator();
                while (true)
                {
                    if (!itor.hasNext())
                    {
                        break;
                    }

                    java.lang.Runnable runnable = (java.lang.Runnable)itor.next();
                    chopsEngineExecutor.execute(runnable);
                }
            }

            return ImmutableSet.copyOf((java.util.Collection)treeSet2);
        }

        // Same as the four-argument overload with recheckIntegrity false, so outside the test
        // environment chain keys already at their target version are left out.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining | global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        [global::IKVM.Attributes.LineNumberTable(202)]
        [global::IKVM.Attributes.Signature("(Lcom/minotec/chops/enginemodel/DiscoveryResult;Lcom/google/common/collect/ImmutableCollection<Lcom/minotec/chops/values/ChopsDlcKey;>;Lcom/minotec/chops/engine/UpdateCallback;)Lcom/google/common/collect/ImmutableSet<Lcom/minotec/chops/values/ChopsDlcKey;>;")]
        public virtual ImmutableSet startUpdate(DiscoveryResult discoveryResult, ImmutableCollection dlcsToDownload, UpdateCallback updateCallback)
        {
            return startUpdate(discoveryResult, dlcsToDownload, updateCallback, false);
        }

        [global::IKVM.Attributes.LineNumberTable(37)]
        static ChopsEngineImpl()
        {
            // The logger is named after the ChopsEngine interface, not this class, so log lines
            // carry the interface name.
            log = LoggerFactory.getLogger((global::java.lang.Class)ClassLiteral<ChopsEngine>.Value);
        }
    }
}
