/*
 * Runs one discovery pass as a Runnable. It loads the stored product manifest and installed DLC
 * manifests, sizes the sideloadable files, and fetches the versions manifest while a timer reports
 * combined progress each second. It then merges sideloadable packages into the DiscoveryResult and
 * persists the product manifest when it has content. Errors are recorded through setError and the
 * discovery lock is released. The callback then gets the result, a Completed state change, and
 * onFailed when an error was recorded.
 */
using com.minotec.chops.enginemodel;
using com.minotec.chops.model;
using com.minotec.chops.progress;
using com.minotec.chops.service;
using com.minotec.chops.types;
using com.minotec.chops.values;
using com.google.common.@base;
using com.google.common.collect;

namespace com.minotec.chops.engine.impl
{
    [IKVM.Attributes.ImplementsAttribute(new string[] { "java.lang.Runnable" })]
    public class DiscoveryPhase : java.lang.Object, java.lang.Runnable
    {
        private static org.slf4j.Logger log;
        private readonly DiscoveryCallback callback;
        private readonly ManifestFetcherService manifestFetcherService;
        private readonly ChopsProductManifestKey currentProductVersion;
        private readonly UpdateStateService updateStateService;
        private readonly DiscoveryResult discoveryResult;
        private readonly ChopsEnvironment environment;
        // Created in actualRun before the progress timer starts; reportSpeed reads both models, so
        // it must not run earlier.
        private UpdateProgressModel onlineDiscoveryUpdateModel;
        private UpdateProgressModel sideloadUpdateModel;
        // First recorded failure wins; null after actualRun means no error occurred, and run then
        // sets Completed.
        private DiscoveryCallback.DiscoveryState finalState;
        private System.Exception finalException;
        // Sum of the sideloadable file lengths, used as the expected total of the sideload
        // progress model.
        private long totalInstallBytes;
        private ImmutableList sideloadableFiles;

        static DiscoveryPhase()
        {
            log = org.slf4j.LoggerFactory.getLogger(ikvm.@internal.ClassLiteral<DiscoveryPhase>.Value);
        }

        public DiscoveryPhase(ChopsEnvironment environment, ChopsProductManifestKey currentProductVersion, DiscoveryCallback dc, UpdateStateService updateStateService, ManifestFetcherService fetcher)
        {
            this.updateStateService = updateStateService;
            this.currentProductVersion = currentProductVersion;
            this.discoveryResult = new DiscoveryResult(currentProductVersion);
            this.callback = dc;
            this.manifestFetcherService = fetcher;
            this.environment = environment;
        }

        // Internal static entry points that let other types in the assembly trigger a progress
        // report or read the online model.
        internal static void ReportSpeedFor(DiscoveryPhase phase)
        {
            phase.reportSpeed();
        }

        internal static UpdateProgressModel GetOnlineDiscoveryUpdateModel(DiscoveryPhase phase)
        {
            return phase.onlineDiscoveryUpdateModel;
        }

        // Merges the latest ready samples of the sideload and online models into one
        // CombinedProgress, weighted 0.5, and forwards it to the callback.
        private void reportSpeed()
        {
            UpdateProgressSample readySample = this.sideloadUpdateModel.getReadySample();
            UpdateProgressSample sample = this.onlineDiscoveryUpdateModel.getReadySample();
            CombinedProgress progress = new CombinedProgress(readySample, sample, 0.5f);
            this.callback.onDiscoveryProgress(progress);
        }

        private void actualRun()
        {
            log.trace("DiscoveryPhase.run() starting");
            callback.onStateChange(DiscoveryCallback.DiscoveryState.DiscoveringValue);
            ChopsVersionsKey chopsVersionsKey = new ChopsVersionsKey(currentProductVersion.getProduct());
            // Read outside the try, so a failure here ends actualRun and run records Failed.
            ImmutableMap installedManifests = updateStateService.getInstalledManifests();
            try
            {
                ChopsProductManifest chopsProductManifest = updateStateService.loadLocalProductManifest();
                if (chopsProductManifest != null)
                {
                    discoveryResult.storeManifest(chopsProductManifest);
                }
            }
            catch (System.Exception loadingException)
            {
                // Only exceptions that map to java.lang.Exception are handled here; anything else
                // is rethrown unchanged.
                if (!(ikvm.runtime.Util.mapException(loadingException) is java.lang.Exception))
                {
                    throw;
                }
                log.error("local Chops manifest reading failed");
                // The unreadable manifest is deleted so later runs do not trip over it; discovery
                // continues without it.
                updateStateService.removeLocalProductManifest();
            }
            discoveryResult.storeCurrentlyInstalledDlcs(installedManifests);
            callback.onInstalledDlcs(installedManifests);
            callback.onStateChange(DiscoveryCallback.DiscoveryState.InstalledCompletedValue);
            scanSideloadableFiles();
            sideloadUpdateModel = new DiscoveryProgressSampler(this, totalInstallBytes);
            // The online model gets a fixed total of 10000, because the fetch size is not known in
            // advance.
            onlineDiscoveryUpdateModel = new DiscoveryProgressSamplerAlt(this, 10000L);
            java.util.Timer timer = new java.util.Timer();
            try
            {
                // The NO_NET check throws inside the try, so it takes the same offline path as a
                // failed fetch: the result is marked offline, ResourceNotFound is reported, and
                // discovery goes on with local data.
                if (environment == ChopsEnvironment.NoNetValue)
                {
                    throw new java.lang.RuntimeException("Networking not allowed, running under NO_NET environment");
                }
                // The first report fires at once, then every 1000 ms until the fetch returns;
                // every exit path cancels the timer.
                timer.schedule(new DiscoveryProgressTimerTask(this), 0L, 1000L);
                ChopsVersions chopsVersions = manifestFetcherService.findManifest(chopsVersionsKey);
                timer.cancel();
                discoveryResult.storeManifest(chopsVersions);
            }
            catch (System.Exception exception)
            {
                java.lang.RuntimeException runtimeException = ikvm.runtime.Util.mapException(exception) as java.lang.RuntimeException;
                // Non-runtime exceptions, such as an interrupt, are rethrown to run after the
                // timer stops.
                if (runtimeException == null)
                {
                    timer.cancel();
                    throw;
                }
                timer.cancel();
                discoveryResult.setOffline(true);
                log.trace("Could not fetch versions manifest. We are probably not connected to the network.", runtimeException);
                callback.onError(DiscoveryCallback.DiscoveryError.ResourceNotFoundValue);
            }
            // Reached on both the online and the offline path, so the online model is finished
            // before sideload work starts.
            onlineDiscoveryUpdateModel.completeRemaining();
            // The sideload model is passed in so package scanning reports its progress against
            // totalInstallBytes.
            java.util.List sideLoadablePackages = updateStateService.getSideLoadablePackages(sideloadableFiles, sideloadUpdateModel, currentProductVersion);
            sideloadUpdateModel.completeRemaining();
            log.trace("sideloadable local packages {}", (object)sideLoadablePackages);
            java.util.Iterator iter = sideLoadablePackages.iterator();
            while (iter.hasNext())
            {
                SideLoadablePackage sideLoadablePackage = (SideLoadablePackage)iter.next();
                discoveryResult.storeManifestFromSideloadable(sideLoadablePackage);
            }
            ChopsProductManifest chopsProductManifest2 = discoveryResult.getManifest(currentProductVersion);
            // The product manifest is persisted only when it reports content.
            if (chopsProductManifest2.isContent())
            {
                updateStateService.storeLocalProductManifest(chopsProductManifest2);
            }
        }

        // Rejects a Completed state and null arguments, and fails once the phase has completed.
        // The state and the exception are each kept from the first call only.
        private void setError(DiscoveryCallback.DiscoveryState state, System.Exception error)
        {
            Preconditions.checkArgument(state != DiscoveryCallback.DiscoveryState.CompletedValue);
            Preconditions.checkArgument(error != null);
            Preconditions.checkArgument(state != null);
            Preconditions.checkState(this.finalState != DiscoveryCallback.DiscoveryState.CompletedValue);
            if (this.finalState == null)
            {
                this.finalState = state;
            }
            if (this.finalException == null)
            {
                this.finalException = error;
            }
        }

        private void scanSideloadableFiles()
        {
            // Reset before summing, so each scan recounts from zero. For example, files of 1048576
            // and 524288 bytes give 1572864 bytes, logged as 1.5 MB in 2 files.
            this.totalInstallBytes = 0L;
            this.sideloadableFiles = this.updateStateService.getSideLoadableFiles(this.currentProductVersion);
            java.util.Iterator iterator = this.sideloadableFiles.iterator();
            while (iterator.hasNext())
            {
                java.io.File file = (java.io.File)iterator.next();
                this.totalInstallBytes += file.length();
            }
            log.trace("Scanned for sideloadable files and found {} MB in {} sideloadable files.", (object)java.lang.Double.valueOf(this.totalInstallBytes / 1024.0 / 1024.0), (object)java.lang.Integer.valueOf(this.sideloadableFiles.size()));
        }

        public virtual void run()
        {
            try
            {
                this.actualRun();
            }
            catch (java.lang.InterruptedException interruptedException)
            {
                log.warn("Discovery cancelled", interruptedException);
                this.setError(DiscoveryCallback.DiscoveryState.FailedValue, interruptedException);
            }
            catch (System.Exception exception)
            {
                log.warn("Discovery failed", exception);
                this.setError(DiscoveryCallback.DiscoveryState.FailedValue, exception);
            }
            finally
            {
                // Runs in finally, so the discovery lock is released on every outcome and before
                // any callback fires.
                LockingUtil.globalChopsUnlock(LockingUtil.DiscoveryLocks);
            }
            try
            {
                if (this.finalState == null)
                {
                    this.finalState = DiscoveryCallback.DiscoveryState.CompletedValue;
                }
                this.callback.onUpdateAnalysisCompleted(this.discoveryResult);
                // Completed is announced even after a failure; listeners tell the two apart only
                // by the onFailed call that follows.
                this.callback.onStateChange(DiscoveryCallback.DiscoveryState.CompletedValue);
                if (this.finalState != DiscoveryCallback.DiscoveryState.CompletedValue)
                {
                    this.callback.onFailed();
                }
            }
            catch (System.Exception exception3)
            {
                log.error("Final callbacks failed", exception3);
            }
            log.trace("DiscoveryPhase.run() done");
        }
    }
}
