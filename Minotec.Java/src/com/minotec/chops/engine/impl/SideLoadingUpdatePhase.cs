/*
 * Runnable that installs DLC content from local zip archives. For each key in dlcs, the discovery
 * result supplies a manifest and side-load info naming an outer zip file and an inner zip entry.
 * run drives actualRun in a fixed order: report three states, sum every manifest's file lengths
 * into one progress model, extract every key's inner archive into the update root's dlc folder,
 * and only then store each manifest. A failure aborts the remaining work and is recorded once in
 * finalState/finalException through setError. run then releases the keys' locks and reports the
 * outcome through the callback.
 */
using System;
using System.Runtime.CompilerServices;
using com.minotec.chops.enginemodel;
using com.minotec.chops.model;
using com.minotec.chops.progress;
using com.minotec.chops.service.impl;
using com.minotec.chops.values;
using com.google.common.@base;
using com.google.common.collect;
using ikvm.@internal;
using IKVM.Attributes;
using org.slf4j;
using File = java.io.File;
using FileOutputStream = java.io.FileOutputStream;
using IOException = java.io.IOException;
using InputStream = java.io.InputStream;
using Integer = java.lang.Integer;
using Iterator = java.util.Iterator;
using Map = java.util.Map;
using StringBuilder = java.lang.StringBuilder;

namespace com.minotec.chops.engine.impl
{
    [Implements("java.lang.Runnable")]
    public class SideLoadingUpdatePhase : java.lang.Object, java.lang.Runnable
    {
        /// <summary>
        /// Supplies the root path that extracted files are written under, and stores each manifest
        /// after all extraction has finished.
        /// </summary>
        [Modifiers(Modifiers.Private | Modifiers.Final)]
        private FileSystemUpdateStateService fileSystemUpdateService;
        
        [Modifiers(Modifiers.Private | Modifiers.Final)]
        private UpdateCallback callback;
        
        /// <summary>
        /// Keys are handled in this collection's iteration order, and the same collection is passed
        /// to every callback and to lock release.
        /// </summary>
        [Modifiers(Modifiers.Private | Modifiers.Final)]
        [Signature("Lcom/google/common/collect/ImmutableCollection<Lcom/minotec/chops/values/ChopsDlcKey;>;")]
        private ImmutableCollection dlcs;
        
        [Modifiers(Modifiers.Private | Modifiers.Final)]
        private DiscoveryResult discoveryResult;
        
        [Modifiers(Modifiers.Private | Modifiers.Final)]
        private Logger logger;
        
        [Modifiers(Modifiers.Private | Modifiers.Final)]
        private ChopsDlcKey mainDlc;
        
        [Modifiers(Modifiers.Private | Modifiers.Final)]
        [Signature("Lcom/minotec/chops/model/ChopsDlcManifest<Lcom/minotec/chops/model/DisembodiedChunk;>;")]
        private ChopsDlcManifest mainDlcManifest;
        
        /// <summary>
        /// Stays null until setError records a failure or run marks completion; once an error state
        /// is set, later errors do not replace it.
        /// </summary>
        private UpdateCallback.UpdateState finalState;
        
        /// <summary>
        /// First recorded exception, which run hands to onUpdateFailed when the final state is not
        /// Completed.
        /// </summary>
        private Exception finalException;


        [Signature("(Lcom/minotec/chops/service/impl/FileSystemUpdateStateService;Lcom/minotec/chops/engine/UpdateCallback;Lcom/google/common/collect/ImmutableCollection<Lcom/minotec/chops/values/ChopsDlcKey;>;Lcom/minotec/chops/enginemodel/DiscoveryResult;)V")]
        [LineNumberTable(new byte[] {
            159, 182, 232, 56, 240, 73, 104, 104, 103, 103, 103, 123, 
            115
        })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public SideLoadingUpdatePhase(FileSystemUpdateStateService fileSystemUpdateStateService, UpdateCallback updateCallback, ImmutableCollection dlcToDownload, DiscoveryResult discoveryResult) : base()
        {
            logger = LoggerFactory.getLogger(ClassLiteral<SideLoadingUpdatePhase>.Value);
            // Only discoveryResult is null-checked here; the other arguments are stored as given.
            Preconditions.checkNotNull(discoveryResult);
            this.discoveryResult = discoveryResult;
            fileSystemUpdateService = fileSystemUpdateStateService;
            callback = updateCallback;
            dlcs = dlcToDownload;
            // Takes the first key, so an empty collection makes the iterator throw and
            // construction fail.
            mainDlc = (ChopsDlcKey)dlcs.iterator().next();
            mainDlcManifest = discoveryResult.getManifest(mainDlc);
        }

        /// <summary>
        /// Static accessors give other code in the assembly read access to the callback and key
        /// collection without exposing the fields.
        /// </summary>
        [Modifiers(Modifiers.Static | Modifiers.Synthetic)]
        [LineNumberTable(27)]
        internal static UpdateCallback GetCallback(SideLoadingUpdatePhase _this)
        {
            return _this.callback;
        }

        [Modifiers(Modifiers.Static | Modifiers.Synthetic)]
        [LineNumberTable(27)]
        internal static ImmutableCollection GetDlcs(SideLoadingUpdatePhase _this)
        {
            return _this.dlcs;
        }

        [Throws("java.io.IOException")]
        [LineNumberTable(new byte[] {
            43, 118, 118, 150, 99, 127, 1, 106, 130, 232, 
            72, 127, 5, 105, 130, 127, 5, 104, 226, 71
        })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void actualRun()
        {
            // The three states are reported back-to-back with no work between them, so listeners
            // see the whole sequence before any bytes move.
            callback.onStateChange(dlcs, UpdateCallback.UpdateState.AnalyzingInstallationValue);
            callback.onStateChange(dlcs, UpdateCallback.UpdateState.AnalyzingUpdateJobsValue);
            callback.onStateChange(dlcs, UpdateCallback.UpdateState.DownloadingAndUpdatingValue);
            // Total size over all DLCs. For example, manifests with files of 100 and 250 bytes and
            // of 50 bytes give 400.
            long num = 0L;
            Iterator iterator = dlcs.iterator();
            ChopsDlcKey current;
            while (iterator.hasNext())
            {
                ChopsDlcKey key = (ChopsDlcKey)iterator.next();
                num += calculateTotalSize(key);
            }
            // Built with the grand total before any writing starts, so each onProcessedBytes call
            // from write counts against the full amount.
            SideLoadingProgressModel progressModel = new SideLoadingProgressModel(this, num);
            Iterator iterator2 = dlcs.iterator();
            while (iterator2.hasNext())
            {
                current = (ChopsDlcKey)iterator2.next();
                // An exception here propagates out of actualRun, so later keys are not extracted
                // and no manifest is stored.
                runInternal(current, progressModel);
            }
            Iterator iterator3 = dlcs.iterator();
            while (iterator3.hasNext())
            {
                current = (ChopsDlcKey)iterator3.next();
                // Manifests are stored only after every DLC has been extracted without an
                // exception.
                writeManifest(current);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[] {
            28, 112, 108, 108, 149, 104, 167, 104, 135
        })]
        private void setError(UpdateCallback.UpdateState state, Exception exception)
        {
            // Completed is never a valid error state, and both arguments must be non-null; Guava's
            // checkArgument throws IllegalArgumentException otherwise.
            Preconditions.checkArgument(!UpdateCallback.UpdateState.CompletedValue.Equals(state));
            Preconditions.checkArgument(exception != null);
            Preconditions.checkArgument(state != null);
            // Recording an error after Completed has been set is rejected with
            // IllegalStateException.
            Preconditions.checkState(!UpdateCallback.UpdateState.CompletedValue.Equals(finalState));
            // First call wins. State and exception are kept separately, so each keeps the value
            // from the first call that supplied it.
            if (finalState == null)
            {
                finalState = state;
            }
            if (finalException == null)
            {
                finalException = exception;
            }
        }

        [LineNumberTable(new byte[] {
            81, 109, 99, 127, 1, 105, 98
        })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        private long calculateTotalSize(ChopsDlcKey currentKey)
        {
            // Sums getLength of every ChopsFile in the key's manifest; a manifest with no files
            // contributes 0.
            ChopsDlcManifest manifest = discoveryResult.getManifest(currentKey);
            long num = 0L;

            Iterator iterator = manifest.getChopsFiles().iterator();
            while (iterator.hasNext())
            {
                ChopsFile chopsFile = (ChopsFile)iterator.next();
                num += chopsFile.getLength();
            }

            return num;
        }

        [Throws("java.io.IOException")]
        [LineNumberTable(new byte[] {
            90, 109, 141, 109, 142, 169, byte.MaxValue, 0, 70, 186, 
            2, 98, 178, 186, 2, 98, 114, 234, 56, 186, 
            2, 98, 178, 186, 5, 98, 146, 233, 50, 98, 
            114, 168, 186, 2, 98, 178, 186, 2, 98, 114, 
            129
        })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void runInternal(ChopsDlcKey current, UpdateProgressModel progressModel)
        {
            DlcSideloadInfo sideloadableInfo = discoveryResult.getSideloadableInfo(current);
            ChopsDlcManifest manifest = discoveryResult.getManifest(current);
            // Opened before the try below, so its finally does not cover a failure in
            // openInnerZip; that method closes the outer file itself before rethrowing.
            java.util.zip.ZipFile outer = openZipFile(sideloadableInfo.getOuterZipFileLocation());

            java.util.zip.ZipInputStream zipInputStream = openInnerZip(outer, sideloadableInfo.getInnerZipEntryName());
            // Lookup table from zip entry names to manifest files, used to decide which entries
            // are written.
            Map fileMap = createFileMap(manifest);
            try
            {
                streamInnerZipIntoDisk(manifest, zipInputStream, fileMap, progressModel);
            }
            catch (IOException ex)
            {
                logger.error("failed to stream sideload dlc to disk", ex);
                // Rethrown after logging, so actualRun stops and run records the error.
                throw;
            }
            finally
            {
                // Each close has its own try, so a failure closing the inner stream still lets the
                // outer file be closed. Close errors are only logged and never replace the
                // exception being thrown.
                try
                {
                    zipInputStream.close();
                }
                catch (IOException ex2)
                {
                    logger.error("Closing inner zip stream", ex2);
                }
                try
                {
                    outer.close();
                }
                catch (IOException ex4)
                {
                    logger.error("Closing outer zip file", ex4);
                }
            }
        }

        [Throws("java.io.IOException")]
        [LineNumberTable(new byte[] {
            76, 109, 110
        })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void writeManifest(ChopsDlcKey current)
        {
            // Stores the manifest obtained from the discovery result for this key.
            ChopsDlcManifest manifest = discoveryResult.getManifest(current);
            fileSystemUpdateService.storeLocalDlcManifests(manifest);
        }

        [Throws("java.io.IOException")]
        [LineNumberTable(new byte[] {
            160, 108, 109, 135, 104, 113, 104, 179
        })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void removeSideloadingFile(ChopsDlcKey current)
        {
            // Deletes the outer zip if it exists; a failed delete is logged and does not throw.
            DlcSideloadInfo sideloadableInfo = discoveryResult.getSideloadableInfo(current);
            File outerZipFileLocation = sideloadableInfo.getOuterZipFileLocation();
            if (outerZipFileLocation.exists())
            {
                logger.trace("Removing sideload dlc {}", (object)outerZipFileLocation);
                if (!outerZipFileLocation.delete())
                {
                    logger.error("Removing sideload dlc {} failed!", (object)outerZipFileLocation);
                }
            }
        }

        [LineNumberTable(218)]
        [MethodImpl(MethodImplOptions.NoInlining)]
        [Throws("java.io.IOException")]
        private java.util.zip.ZipFile openZipFile(File file)
        {
            // Opens the outer archive for random access, so the inner entry can be looked up by
            // name.
            return new java.util.zip.ZipFile(file);
        }

        [LineNumberTable(new byte[] {
            160, 81, 110, 124, 97, 114, 135, 186, 2, 98, 
            135
        })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        [Throws("java.io.IOException")]
        private java.util.zip.ZipInputStream openInnerZip(java.util.zip.ZipFile outer, string name)
        {
            try
            {
                // The inner archive is read as a stream straight out of the outer entry, without
                // extracting it to disk first.
                InputStream inputStream = outer.getInputStream(outer.getEntry(name));
                return new java.util.zip.ZipInputStream(inputStream);
            }
            catch (IOException ex)
            {
                // The outer archive is closed here because the caller opened it outside its try
                // block, and the exception is then rethrown.
                logger.error("failed to open inner dlc package {}", (object)name, (object)ex);
                close(outer);
                try
                {
                    outer.close();
                }
                catch (IOException ex2)
                {
                    ex2.printStackTrace();
                }
                throw;
            }
        }

        [Signature("(Lcom/minotec/chops/model/ChopsDlcManifest<Lcom/minotec/chops/model/DisembodiedChunk;>;)Ljava/util/Map<Ljava/lang/String;Lcom/minotec/chops/model/ChopsFile<Lcom/minotec/chops/model/DisembodiedChunk;>;>;")]
        [LineNumberTable(new byte[] {
            160, 69, 134, 127, 4, 127, 12, 105, 127, 3, 
            101
        })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        private Map createFileMap(ChopsDlcManifest manifest)
        {
            // Each file is registered under two keys, "<dlcName>/<path>" and "/<dlcName>/<path>",
            // so entry names match with or without a leading slash. For example, DLC "base" with
            // path "a/b.bin" gives "base/a/b.bin" and "/base/a/b.bin". Duplicate paths keep the
            // last file put.
            java.util.HashMap hashMap = new java.util.HashMap();
            Iterator iterator = manifest.getChopsFiles().iterator();
            while (iterator.hasNext())
            {
                ChopsFile current = (ChopsFile)iterator.next();

                string fullPath = new StringBuilder().append(manifest.getDlcName()).append("/").append(current.getPath()).toString();
                hashMap.put(fullPath, current);
                hashMap.put(new StringBuilder().append("/").append(fullPath).toString(), current);
            }
            return hashMap;
        }

        [Throws("java.io.IOException")]
        [Signature("(Lcom/minotec/chops/model/ChopsDlcManifest<Lcom/minotec/chops/model/DisembodiedChunk;>;Ljava/util/zip/ZipInputStream;Ljava/util/Map<Ljava/lang/String;Lcom/minotec/chops/model/ChopsFile<Lcom/minotec/chops/model/DisembodiedChunk;>;>;Lcom/minotec/chops/progress/UpdateProgressModel;)V")]
        [LineNumberTable(new byte[] {
            119, 109, 103, 113, 109, 99, 127, 12, 106, 98, 
            145, 101
        })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void streamInnerZipIntoDisk(
            ChopsDlcManifest manifest, 
            java.util.zip.ZipInputStream innerZipInputStream, 
            Map filesInZip, 
            UpdateProgressModel progressModel)
        {
            java.util.zip.ZipEntry nextEntry;
            // getNextEntry positions the stream at the next entry; reads then return only that
            // entry's bytes until -1, so each write call consumes exactly one entry.
            while ((nextEntry = innerZipInputStream.getNextEntry()) != null)
            {
                string entryName = nextEntry.getName();
                logger.trace("installing entry {}", (object)entryName);

                // The manifest entry serves only as a membership test; the content written is
                // whatever the zip entry holds.
                ChopsFile file = (ChopsFile)filesInZip.get(entryName);

                if (file != null)
                {
                    // The entry name is appended unchanged, so the zip's directory layout is
                    // reproduced under "<root>/dlc/".
                    string targetPath = fileSystemUpdateService.getUpdateFileRootPath() + "/dlc/" + entryName;
                    write(targetPath, innerZipInputStream, progressModel);
                    continue;
                }
                // Unlisted entries are not read here; the next getNextEntry call skips past their
                // data.
                logger.trace("extra file in zip {}, skipping", (object)entryName);
            }
        }

        [Throws("java.io.IOException")]
        [LineNumberTable(new byte[] {
            160, 121, 103, 107, 109, 109, 191, 6, 104, 191, 
            6, 135, 130, 139, 109, 101, 106, 139, 138, 73, 
            98, 98, 124
        })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void write(string pathStr, InputStream inputStream, UpdateProgressModel progressModel)
        {
            // Creates missing parent directories and the file before opening it. An existing file
            // is opened without the append flag, so its previous content is replaced.
            File file = new File(pathStr);
            if (!file.exists())
            {
                if (!file.getParentFile().exists() && !file.getParentFile().mkdirs())
                {
                    string message = new StringBuilder().append("Could not create parent file for ").append(pathStr)
                        .toString();
                    throw new IOException(message);
                }
                if (!file.createNewFile())
                {
                    string message2 = new StringBuilder().append("Could not create file for ").append(pathStr).toString();
                    throw new IOException(message2);
                }
            }
            FileOutputStream fileOutputStream = new FileOutputStream(file);
            // Per-file byte count kept only for the trace message after the copy.
            int num = 0;
            try
            {
                // 64 KiB chunks; each chunk is reported to the progress model as soon as it is
                // written, so progress advances during large files.
                byte[] data = new byte[65536];
                int num2;
                // read returns -1 at the end of the current zip entry, not the end of the whole
                // archive.
                while ((num2 = inputStream.read(data)) != -1)
                {
                    num += num2;
                    fileOutputStream.write(data, 0, num2);
                    progressModel.onProcessedBytes(num2);
                }
                fileOutputStream.flush();
            }
            finally
            {
                // Closed even when a read or write fails; bytes already written stay on disk.
                fileOutputStream.close();
            }
            logger.trace("wrote {} bytes to {}", Integer.valueOf(num), (object)file.getAbsolutePath());
        }

        [LineNumberTable(new byte[] {
            160, 97, 184, 2, 97, 145
        })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void close(java.util.zip.ZipFile zip)
        {
            try
            {
                // Close failures are logged and swallowed, so callers on an error path keep their
                // original exception.
                zip.close();
            }
            catch (IOException ex)
            {
                logger.error("failed to close zip file", ex);
            }
        }

        [LineNumberTable(new byte[] {
            3, 243, 69, 86, 112, 228, 59, 97, 113, 144, 
            83, 112, 162, 104, 203, 151, 109, 223, 10, 2, 
            97, 145
        })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void run()
        {
            try
            {
                // Any exception from the phase is caught, logged and recorded as UpdateNotPossible
                // rather than leaving run.
                actualRun();
            }
            catch (Exception ex)
            {
                logger.error("Sideloading failed", ex);
                setError(UpdateCallback.UpdateState.UpdateNotPossibleValue, ex);
            }
            finally
            {
                // The keys' global locks are released whether the phase succeeded or failed,
                // before any final callback runs.
                LockingUtil.globalChopsUnlock(LockingUtil.getLocksForDlcKeys(dlcs));
            }
            try
            {
                // Completed is set only when setError recorded nothing.
                if (finalState == null)
                {
                    finalState = UpdateCallback.UpdateState.CompletedValue;
                }
                callback.onStateChange(dlcs, finalState);
                if (!UpdateCallback.UpdateState.CompletedValue.Equals(finalState))
                {
                    // The failure callback follows the state callback and gets the first recorded
                    // exception.
                    callback.onUpdateFailed(dlcs, finalException);
                }
            }
            catch (Exception ex2)
            {
                // Callback exceptions are logged and swallowed, so run itself does not throw from
                // this point.
                logger.error("Final callbacks failed", ex2);
            }
        }
    }
}
