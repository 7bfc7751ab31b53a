/*
 * Tests for a chunked content download client: a local HTTP content server over a temp folder,
 * manifest and chunk fetching, the client's full install, update and uninstall cycle, and smaller
 * rules for keys, hashes, paths, local state, progress and state machines. ChopsContent lays
 * content out the way it is served: a file is cut into 1000-byte chunks stored gzipped under
 * chunks/, and a manifest is gzipped JSON under manifests/ in its key's folder. Config points the
 * services at that server. The client tests publish a product versions manifest plus a DLC
 * manifest, then drive the client by firing commands and waiting on a transition listener until it
 * is idle with the DLC in the expected install state. Tests that write to disk use GUID-named temp
 * folders and delete them afterwards.
 */
using System;
using System.IO;
using System.Linq;
using ChopsContentServer;
using com.google.common.collect;
using Version = com.minotec.arielle.model.Version;
using com.minotec.chops.client;
using com.minotec.chops.clientmodel;
using com.minotec.chops.model;
using com.minotec.chops.progress;
using com.minotec.chops.service;
using com.minotec.chops.service.impl;
using com.minotec.chops.types;
using com.minotec.chops.values;
using Xunit;

namespace Java.Tests
{
    /// <summary>Content published to a folder the content server stand-in serves, as the chops store holds it.</summary>
    internal sealed class ChopsContent : IDisposable
    {
        /// <summary>
        /// A 4500-byte file is cut into 5 chunks (four of 1000 bytes and one of 500), and a
        /// 6000-byte file into 6.
        /// </summary>
        public const int ChunkSize = 1000;

        /// <summary>
        /// The GUID in the folder name keeps concurrent test runs from sharing content.
        /// </summary>
        public readonly string Root = Path.Combine(Path.GetTempPath(), "chops-content-" + Guid.NewGuid().ToString("N"));

        public readonly ContentServer Server;

        /// <summary>
        /// Built without a config; it is used here only to serialize manifests.
        /// </summary>
        public readonly JsonService Json = new JsonService(null);

        public ChopsContent()
        {
            // The folder is created before the server starts, so the server has its root from the
            // start. The server picks a free port, and Config() later reads its base URL.
            Directory.CreateDirectory(Root);
            Server = ContentServer.OnFreePort(Root);
            Server.Start();
        }

        public ChopsServiceConfig Config()
        {
            return new LocalConfig(Server.BaseUrl);
        }

        /// <summary>
        /// The GZipStream must be disposed before ToArray so the gzip trailer is flushed into the
        /// buffer. MemoryStream.ToArray still works after the stream is closed.
        /// </summary>
        private static byte[] Gzip(byte[] data)
        {
            var bytes = new MemoryStream();
            using (var gzip = new System.IO.Compression.GZipStream(bytes, System.IO.Compression.CompressionMode.Compress))
                gzip.Write(data, 0, data.Length);
            return bytes.ToArray();
        }

        /// <summary>
        /// Gzips every file it writes and creates any missing parent folders first.
        /// </summary>
        private void Put(string path, byte[] data)
        {
            string file = Path.Combine(Root, path);
            Directory.CreateDirectory(Path.GetDirectoryName(file));
            File.WriteAllBytes(file, Gzip(data));
        }

        /// <summary>The file cut into chunks, each stored gzipped under chunks/HASH.chunk.</summary>
        public ChopsFile PublishFile(string path, byte[] data)
        {
            // Each chunk's hash is taken over the uncompressed part. DisembodiedChunk records both
            // the uncompressed and the compressed length, and the last chunk may be shorter than
            // ChunkSize. The packed bytes are written directly rather than through Put, which
            // would gzip them a second time. Chunks with equal content share one file, and empty
            // data yields no chunks.
            var hashes = new ChunkHashServiceImpl();
            var chunks = new java.util.ArrayList();
            for (int offset = 0; offset < data.Length; offset += ChunkSize)
            {
                byte[] part = data.Skip(offset).Take(ChunkSize).ToArray();
                ChunkHash hash = hashes.getHash(part);
                byte[] packed = Gzip(part);
                File.WriteAllBytes(Path.Combine(Directory.CreateDirectory(Path.Combine(Root, "chunks")).FullName, hash + ".chunk"), packed);
                chunks.add(new DisembodiedChunk(hash, part.Length, packed.Length));
            }
            // The whole-file hash is taken over all of the uncompressed data.
            return new ChopsFile(path, hashes.getHash(data), null, chunks);
        }

        public void PublishManifest(ChopsManifestKey key, object manifest)
        {
            // The path is built from the key's folder and file name under manifests/, which
            // matches the manifests base URL that LocalConfig returns.
            Put("manifests/" + key.toFolder() + "/" + key.toFileName(), Json.serialize(manifest));
        }

        public void Dispose()
        {
            // The server is stopped before the folder is deleted. An IOException during the delete
            // is ignored, so a file that cannot be removed does not fail the test.
            Server.Dispose();
            try { Directory.Delete(Root, true); } catch (IOException) { }
        }

        /// <summary>
        /// Points both the chunk and manifest base URLs at the local server. Trimming the trailing
        /// slash keeps "/chunks" and "/manifests" from producing a double slash.
        /// </summary>
        private sealed class LocalConfig : AbstractChopsServiceConfig
        {
            private readonly string baseUrl;

            internal LocalConfig(string baseUrl)
            {
                this.baseUrl = baseUrl.TrimEnd('/');
            }

            public override string getCloudfrontChunksBaseUrl() { return baseUrl + "/chunks"; }

            public override string getCloudfrontManifestsBaseUrl() { return baseUrl + "/manifests"; }

            public override string getCloudfrontDistributionId() { return "local"; }

            public override ChopsEnvironment getEnvironment() { return ChopsEnvironment.TEST; }
        }
    }

    public class ChopsDownloadTests
    {
        /// <summary>
        /// The same seed always gives the same bytes, so tests are repeatable.
        /// </summary>
        private static byte[] Data(int length, int seed)
        {
            var random = new Random(seed);
            var data = new byte[length];
            random.NextBytes(data);
            return data;
        }

        [Fact]
        public void ContentManifestAndChunksDownloadFromTheContentServer()
        {
            using (var content = new ChopsContent())
            {
                byte[] data = Data(4500, 1);
                var key = new ChopsDlcKey("demo", new Version(1, 2, 0, 0));
                var manifest = new ChopsDlcManifest(key, ImmutableList.of(content.PublishFile("bin/data.bin", data)));
                content.PublishManifest(key, manifest);

                var config = content.Config();
                // The fetcher is given a 10-second timeout.
                var fetcher = new ManifestFetcherServiceImpl(config, new JsonService(config), 10, java.util.concurrent.TimeUnit.SECONDS);
                ChopsDlcManifest found = fetcher.findManifest(key);
                Assert.Equal(key, found.getKey());
                ChopsFile file = found.getChopsFile("bin/data.bin");
                // The 4500 bytes give 5 chunks of at most 1000 bytes each.
                Assert.Equal(5, file.getChunks().size());

                // The output stream is sized to the 5 chunks of this file.
                var stream = new InMemoryChunkOutputStream(5);
                new ChunkFetcherServiceImpl(config, new ChunkHashServiceImpl(), 10, java.util.concurrent.TimeUnit.SECONDS).fetchChunkStream(stream, file.getChunks());
                Assert.Equal(0, stream.getFetchFailures());
                // The chunks are joined in the order the stream holds them, so the equality check
                // below covers both their content and their order. The cast is needed because the
                // Java list returns plain objects.
                byte[] joined = Enumerable.Range(0, stream.getChunks().size()).SelectMany(i => ((InMemoryChunk)stream.getChunks().get(i)).getBytes()).ToArray();
                Assert.Equal(data, joined);
            }
        }

        [Fact]
        public void MissingManifestIsNullAndUnknownChunkFailsTheFetch()
        {
            using (var content = new ChopsContent())
            {
                var config = content.Config();
                var fetcher = new ManifestFetcherServiceImpl(config, new JsonService(config), 10, java.util.concurrent.TimeUnit.SECONDS);
                // A manifest that was never published comes back as null rather than as an
                // exception.
                Assert.Null(fetcher.findManifest(new ChopsDlcKey("absent", new Version(1, 0, 0, 0))));

                // This chunk is never published, so its URL on the server has no file behind it.
                var chunk = new DisembodiedChunk(new ChunkHashServiceImpl().getHash(new byte[] { 1 }), 1, 21);
                Assert.Throws<java.io.IOException>(() => ChunkFetcher.fetchBytes(config.getCloudfrontChunksBaseUrl() + "/" + chunk.getHash() + ".chunk", 2000, 21));
            }
        }

        /// <summary>
        /// Counts calls to write and refuses every chunk by returning false. The base capacity of 6
        /// matches the chunk count of the 6000-byte file used with it.
        /// </summary>
        private sealed class RefusingStream : InMemoryChunkOutputStream
        {
            public int Writes;

            public RefusingStream() : base(6) { }

            public override bool write(byte[] data, int downloadedBytes, ChunkHash hash, int index, int count, double bytesPerSecond)
            {
                Writes++;
                return false;
            }
        }

        [Fact]
        public void FetchStopsWhenTheSaverRefusesAChunk()
        {
            using (var content = new ChopsContent())
            {
                ChopsFile file = content.PublishFile("bin/data.bin", Data(6000, 2));
                var stream = new RefusingStream();
                new ChunkFetcherServiceImpl(content.Config(), new ChunkHashServiceImpl(), 10, java.util.concurrent.TimeUnit.SECONDS).fetchChunkStream(stream, file.getChunks());
                // A single write means the fetcher stopped after the first refusal instead of
                // going on to the other five chunks.
                Assert.Equal(1, stream.Writes);
            }
        }
    }

    public class ChopsClientTests
    {
        private static void Publish(ChopsContent content, ChopsDlcManifest dlc)
        {
            var product = new ChopsProductManifest(com.minotec.arielle.model.types.Product.PcMark10Product, new Version(2, 0, 0, 0));
            product.addDlc(dlc);
            var versions = new ChopsVersions(new ChopsVersionsKey(product.getProduct()));
            versions.putManifest(product);
            content.PublishManifest(versions.getKey(), versions);
            content.PublishManifest(dlc.getKey(), dlc);
        }

        /// <summary>Fires the command and waits until the client is idle after a discovery with the DLC in the state.</summary>
        private static void Run(ChopsClientImpl client, TransitionGatheringListener listener, System.Action command, ChopsDlcToProductBindingKey key, InstallState expected)
        {
            // The condition is checked after the command and before any wait, so a client already
            // idle in the expected state returns at once. The loop keeps waiting through idle
            // transitions that arrive before the DLC reaches the expected state, and it has no
            // timeout of its own.
            command();
            while (client.getState().getOverallState() != OverallState.IdleDiscoveryDoneState || client.getState().getDlcInstallState(key) != expected)
                listener.waitTransitionTo(OverallState.IdleDiscoveryDoneState);
        }

        [Fact]
        public void DlcIsInstalledUpdatedAndUninstalledThroughTheClient()
        {
            using (var content = new ChopsContent())
            {
                // The install folder sits beside Root rather than inside it, so the finally block
                // deletes it separately. The installed file is expected under dlc/demo/ at the
                // manifest path data/demo.bin.
                string install = content.Root + "-install", file = Path.Combine(install, "dlc", "demo", "data", "demo.bin");
                // At 1000 bytes per chunk, v1 (2500 bytes) is published as 3 chunks and v2 (3500
                // bytes) as 4.
                byte[] v1 = new byte[2500], v2 = new byte[3500];
                new Random(7).NextBytes(v1);
                new Random(8).NextBytes(v2);
                Publish(content, new ChopsDlcManifest(new ChopsDlcKey("demo", new Version(1, 0, 0, 0)), ImmutableList.of(content.PublishFile("data/demo.bin", v1))));
                var listener = new TransitionGatheringListener();
                var seen = new System.Collections.Concurrent.ConcurrentQueue<ChopsTransition>();
                // The product version key uses the same product and version that Publish writes
                // into the product manifest.
                var config = new ChopsClientConfig().setEnv(ChopsEnvironment.LIVE).setInstallDir(new java.io.File(install)).setTimeoutSeconds(10).addStateListener(listener)
                    .setProductVersionKey(new com.minotec.arielle.model.types.ProductVersionKey(com.minotec.arielle.model.types.Product.PcMark10Product, new Version(2, 0, 0, 0)));
                config.setOverrideDlcDefinitions(ImmutableList.of(new com.minotec.arielle.productdb.DlcDefinition("demo")));
                config.setClientFlags(ImmutableSet.of(ChopsClientFlags.SEND_CHOPS_STATE_IN_SAME_THREAD));
                var key = new ChopsDlcToProductBindingKey("demo");
                var client = new ChopsClientImpl(config, new com.minotec.chops.engine.impl.ChopsEngineImpl(config, content.Config()));
                client.addListener(new Recorder(seen));
                try
                {
                    // Installing before any discovery is refused with IllegalStateException.
                    Assert.Throws<java.lang.IllegalStateException>(() => client.fireCommand(key, DlcCommand.INSTALL));
                    Assert.True(client.canFireCommand(OverallCommand.START_DISCOVERY));
                    Run(client, listener, () => client.fireCommand(OverallCommand.START_DISCOVERY), key, InstallState.INSTALL_AVAILABLE);
                    Run(client, listener, () => client.fireCommand(key, DlcCommand.INSTALL), key, InstallState.INSTALLED);
                    Assert.Equal(v1, File.ReadAllBytes(file));
                    // While installing, at least one transition reported a CombinedProgress for
                    // the DLC.
                    Assert.Contains(seen, t => t.getDlcInstallState(key) == InstallState.INSTALLING && t.getDlcProgress(key) is CombinedProgress);

                    // Version 2.0 replaces the manifests, and its chunks are added to chunks/
                    // alongside v1's.
                    Publish(content, new ChopsDlcManifest(new ChopsDlcKey("demo", new Version(2, 0, 0, 0)), ImmutableList.of(content.PublishFile("data/demo.bin", v2))));
                    // Discovery now reports UPDATE_REQUIRED, because the installed 1.0 is older
                    // than the published 2.0.
                    Run(client, listener, () => client.fireCommand(OverallCommand.START_DISCOVERY), key, InstallState.UPDATE_REQUIRED);
                    Run(client, listener, () => client.fireCommand(key, DlcCommand.INSTALL), key, InstallState.INSTALLED);
                    Assert.Equal(v2, File.ReadAllBytes(file));
                    Assert.Equal(new Version(2, 0, 0, 0), client.getState().getCurrentDlcVersion(key));

                    // Uninstalling ends in NOT_DISCOVERED, removes the file and clears the current
                    // version. A later discovery makes the DLC available to install again.
                    Run(client, listener, () => client.fireCommand(key, DlcCommand.UNINSTALL), key, InstallState.NOT_DISCOVERED);
                    Assert.False(File.Exists(file));
                    Assert.Null(client.getState().getCurrentDlcVersion(key));
                    Assert.Contains(seen, t => t.getDlcInstallState(key) == InstallState.UNINSTALLING && t.getDlcProgress(key).getPercentage() > 0);
                    Assert.Contains(seen, t => t.isFromTo(OverallState.IdleDiscoveryDoneState, OverallState.WorkingOnDlcsState));
                    Run(client, listener, () => client.fireCommand(OverallCommand.START_DISCOVERY), key, InstallState.INSTALL_AVAILABLE);
                }
                finally
                {
                    // The client is shut down before its install folder is deleted.
                    client.shutdown();
                    try { Directory.Delete(install, true); } catch (IOException) { }
                }
            }
        }

        [Fact]
        public void InstallOfAChunkShorterThanDeclaredEndsWithoutBeingInstalled()
        {
            using (var content = new ChopsContent())
            {
                string install = content.Root + "-install";
                // 500 zero bytes give exactly one chunk.
                ChopsFile published = content.PublishFile("data/demo.bin", new byte[500]);
                var chunks = new java.util.ArrayList();
                Chunk real = (Chunk)published.getChunks().get(0);
                // The chunk keeps its real hash and compressed length but declares 100 more bytes
                // than it holds, so the download is shorter than the manifest says.
                chunks.add(new DisembodiedChunk(real.getHash(), real.getLength() + 100, real.getCompressedLength()));
                Publish(content, new ChopsDlcManifest(new ChopsDlcKey("demo", new Version(1, 0, 0, 0)), ImmutableList.of(new ChopsFile("data/demo.bin", chunks))));
                var listener = new TransitionGatheringListener();
                var config = new ChopsClientConfig().setEnv(ChopsEnvironment.LIVE).setInstallDir(new java.io.File(install)).setTimeoutSeconds(10).addStateListener(listener)
                    .setProductVersionKey(new com.minotec.arielle.model.types.ProductVersionKey(com.minotec.arielle.model.types.Product.PcMark10Product, new Version(2, 0, 0, 0)));
                config.setOverrideDlcDefinitions(ImmutableList.of(new com.minotec.arielle.productdb.DlcDefinition("demo")));
                config.setClientFlags(ImmutableSet.of(ChopsClientFlags.SEND_CHOPS_STATE_IN_SAME_THREAD));
                var key = new ChopsDlcToProductBindingKey("demo");
                var client = new ChopsClientImpl(config, new com.minotec.chops.engine.impl.ChopsEngineImpl(config, content.Config()));
                try
                {
                    Run(client, listener, () => client.fireCommand(OverallCommand.START_DISCOVERY), key, InstallState.INSTALL_AVAILABLE);
                    client.fireCommand(key, DlcCommand.INSTALL);
                    // Waiting runs on a task so it can be bounded at 60 seconds. The do-while
                    // waits for at least one idle transition before checking, because the install
                    // was only just fired, and it keeps waiting while the DLC is still INSTALLING.
                    var done = System.Threading.Tasks.Task.Run(() =>
                    {
                        do
                            listener.waitTransitionTo(OverallState.IdleDiscoveryDoneState);
                        while (client.getState().getOverallState() != OverallState.IdleDiscoveryDoneState || client.getState().getDlcInstallState(key) == InstallState.INSTALLING);
                    });
                    Assert.True(done.Wait(60000), "install still running");
                    // Only INSTALLED is ruled out; the exact end state is left open.
                    Assert.NotEqual(InstallState.INSTALLED, client.getState().getDlcInstallState(key));
                }
                finally
                {
                    client.shutdown();
                    try { Directory.Delete(install, true); } catch (IOException) { }
                }
            }
        }

        /// <summary>
        /// Collects every transition into the shared queue. A concurrent queue lets transitions be
        /// enqueued on whichever thread delivers them while the test reads it.
        /// </summary>
        private sealed class Recorder : java.lang.Object, ChopsStateListener
        {
            private readonly System.Collections.Concurrent.ConcurrentQueue<ChopsTransition> seen;

            public Recorder(System.Collections.Concurrent.ConcurrentQueue<ChopsTransition> seen) { this.seen = seen; }

            public void onTransition(ChopsTransition transition) { seen.Enqueue(transition); }
        }
    }

    public class ChopsRuleTests
    {
        [Fact]
        public void ContentKeysEncodeRoundTripAndNamePackages()
        {
            // The name contains a space and '!' so the encoded value has to survive the round
            // trip. The folder ends with the raw name, the file name is the encoded value plus
            // ".manifest", and the package name is expected to start with "my-pack-v1". Keys with
            // the same name order by version, so 1.0 sorts before 2.0.
            var key = new ChopsDlcKey("My Pack!", new Version(1, 2, 3, 0));
            var parsed = new ChopsDlcKey(key.toEncodedValue());
            Assert.Equal(key, parsed);
            Assert.StartsWith("dlcmanifests/", key.toFolder());
            Assert.EndsWith("My Pack!", key.toFolder());
            Assert.Equal(key.toEncodedValue() + ".manifest", key.toFileName());
            Assert.StartsWith("my-pack-v1", key.getFilePackageName());
            Assert.Equal(0, key.compareTo(parsed));
            Assert.True(new ChopsDlcKey("a", new Version(1, 0, 0, 0)).compareTo(new ChopsDlcKey("a", new Version(2, 0, 0, 0))) < 0);
        }

        [Fact]
        public void AVramFlagGivesItsSizeInGb()
        {
            // The flags give fractional and whole sizes, 1.5 and 10.0.
            Assert.Equal(1.5, com.minotec.arielle.productdb.DlcProvidedTestFlag.VRAM_1_5_GB.getGBCount());
            Assert.Equal(10.0, com.minotec.arielle.productdb.DlcProvidedTestFlag.VRAM_10_GB.getGBCount());
        }

        [Fact]
        public void ChunkHashIsSha256HexAndRejectsBadText()
        {
            // The uppercase text parses to an equal hash, so parsing ignores letter case. "abcd"
            // is valid hex of the wrong length and is rejected with IllegalArgumentException,
            // while non-hex text only has to throw some exception.
            ChunkHash hash = new ChunkHashServiceImpl().getHash(System.Text.Encoding.ASCII.GetBytes("abc"));
            Assert.Equal("ba7816bf8f01cfea414140de5dae2223b00361a396177a9cb410ff61f20015ad", hash.toString());
            Assert.Equal(hash, new ChunkHash("BA7816BF8F01CFEA414140DE5DAE2223B00361A396177A9CB410FF61F20015AD"));
            Assert.Throws<java.lang.IllegalArgumentException>(() => new ChunkHash("abcd"));
            Assert.ThrowsAny<System.Exception>(() => new ChunkHash("zz"));
        }

        [Fact]
        public void ADlcZipWithoutFolderEntriesExtracts()
        {
            string root = Path.Combine(Path.GetTempPath(), "dlc-zip-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(root);
            try
            {
                string zip = Path.Combine(root, "dlc.zip");
                // The archive holds one file entry and no folder entries, so extraction has to
                // create pack/data itself.
                using (var archive = new System.IO.Compression.ZipArchive(File.Create(zip), System.IO.Compression.ZipArchiveMode.Create))
                using (var writer = new StreamWriter(archive.CreateEntry("pack/data/file.txt").Open()))
                    writer.Write("content");
                // The second argument to Paths.get is the empty array of further path parts.
                Assert.True(com.minotec.arielle.util.ZipUtil.extractDlcsFromZip(new java.io.File(zip), java.nio.file.Paths.get(Path.Combine(root, "out"), new string[0])));
                Assert.Equal("content", File.ReadAllText(Path.Combine(root, "out", "pack", "data", "file.txt")));
            }
            finally
            {
                Directory.Delete(root, true);
            }
        }

        [Fact]
        public void LocalStateKeepsManifestsAndUpdateProgress()
        {
            string root = Path.Combine(Path.GetTempPath(), "chops-state-" + Guid.NewGuid().ToString("N"));
            try
            {
                var json = new JsonService(null);
                // The store is opened over a root that does not exist yet. Empty, it returns no
                // product manifest and no installed manifests.
                var store = new FileSystemUpdateStateService(new java.io.File(root), null, json, new ChunkHashServiceImpl());
                Assert.Null(store.loadLocalProductManifest());
                Assert.Equal(0, store.getInstalledManifests().size());

                var key = new ChopsDlcKey("demo", new Version(1, 0, 0, 0));
                var chunks = new java.util.ArrayList();
                // A 2-byte chunk is recorded with a compressed length of 22, which the read-back
                // below expects to be kept.
                chunks.add(new DisembodiedChunk(new ChunkHashServiceImpl().getHash(new byte[] { 1, 2 }), 2, 22));
                store.storeLocalDlcManifests(new ChopsDlcManifest(key, ImmutableList.of(new ChopsFile("a.bin", chunks))));
                ChopsDlcManifest installed = store.getInstalledManifest("demo", false, null);
                Assert.Equal(key, installed.getKey());
                Assert.Equal(22, ((Chunk)installed.getChopsFile("a.bin").getChunks().get(0)).getCompressedLength());
                Assert.True(store.getInstalledManifests().containsKey(key));

                // An update state holding one downloaded chunk is stored and read back with its
                // state and chunk count. A key with no stored state reads back as COMPLETED rather
                // than null.
                var state = new com.minotec.chops.engine.impl.UpdateStateModel(key);
                state.setState(com.minotec.chops.engine.UpdateCallback.UpdateState.DOWNLOADING_AND_UPDATING);
                state.addDownloadedChunk(new FileSystemChunk(new java.io.File(Path.Combine(root, "a.bin")), 0L, 2, new ChunkHashServiceImpl().getHash(new byte[] { 1, 2 })));
                store.setUpdateState(state);
                var loaded = store.getUpdateState(key);
                Assert.Equal(com.minotec.chops.engine.UpdateCallback.UpdateState.DOWNLOADING_AND_UPDATING, loaded.getState());
                Assert.Equal(1, loaded.getDownloadedChunks().size());
                Assert.Equal(com.minotec.chops.engine.UpdateCallback.UpdateState.COMPLETED, store.getUpdateState(new ChopsDlcKey("other", new Version(1, 0, 0, 0))).getState());
            }
            finally
            {
                try { Directory.Delete(root, true); } catch (IOException) { }
            }
        }

        /// <summary>
        /// onSample does nothing, so the tests read samples only through getReadySample.
        /// </summary>
        private sealed class ProgressModel : UpdateProgressModel
        {
            public ProgressModel(long total) : base(total) { }

            protected override void onSample() { }
        }

        [Fact]
        public void CompletingTheRemainingBytesEndsAtTheTotal()
        {
            // From a total of 1000 with 100 bytes processed, completeRemaining brings the
            // processed count to 1000, which is 100 percent.
            var model = new ProgressModel(1000);
            model.onProcessedBytes(100);
            model.completeRemaining();
            Assert.Equal(1000, model.getReadySample().getProcessedBytes());
            Assert.Equal(100, model.getReadySample().getPercentage());
        }

        [Fact]
        public void LocalCopiesWriteAtTheirOwnOffsetsInAnyOrder()
        {
            string root = Path.Combine(Path.GetTempPath(), "chops-copy-" + Guid.NewGuid().ToString("N"));
            try
            {
                // The old file holds 8 bytes. Each copy moves 4 bytes between the same offsets of
                // the old file and the new one: start 4 copies "efgh", then start 0 copies "abcd".
                Directory.CreateDirectory(Path.Combine(root, "old"));
                File.WriteAllText(Path.Combine(root, "old", "f.bin"), "abcdefgh");
                var remote = new ChopsFile("f.bin");
                var model = new ProgressModel(8);
                var statistics = new com.minotec.chops.engine.impl.UpdatePhase.UpdatePhaseStatistics();
                // The second half is copied first, so the first half goes to a range before the file's end.
                foreach (long start in new long[] { 4, 0 })
                {
                    var copy = new com.minotec.chops.engine.impl.InstallOperation.LocalCopyOperation(start, start + 4, start, start + 4, remote);
                    copy.setDlcDirectory(new java.io.File(Path.Combine(root, "new")));
                    copy.setOriginalDlcDirectory(new java.io.File(Path.Combine(root, "old")));
                    copy.run(null, model, model, statistics);
                }
                // The whole text matching shows that the later write at offset 0 filled the gap
                // left before offset 4.
                Assert.Equal("abcdefgh", File.ReadAllText(Path.Combine(root, "new", "f.bin")));
            }
            finally
            {
                try { Directory.Delete(root, true); } catch (IOException) { }
            }
        }

        [Fact]
        public void RelativePathRejectsASiblingFolderWithTheSamePrefix()
        {
            string root = Path.Combine(Path.GetTempPath(), "chops-path-" + Guid.NewGuid().ToString("N"));
            try
            {
                // "data" and "data2" share a text prefix. A file under data gives "a/x.bin" with a
                // forward slash, while a file under data2 must be rejected even though its path
                // text starts with the base path.
                Directory.CreateDirectory(Path.Combine(root, "data", "a"));
                Directory.CreateDirectory(Path.Combine(root, "data2"));
                var baseDir = new java.io.File(Path.Combine(root, "data"));
                Assert.Equal("a/x.bin", com.minotec.chops.util.FileUtil.getNormalizedPathWithoutPrefix(baseDir, new java.io.File(Path.Combine(root, "data", "a", "x.bin"))));
                Assert.Throws<java.lang.IllegalArgumentException>(() => com.minotec.chops.util.FileUtil.getNormalizedPathWithoutPrefix(baseDir, new java.io.File(Path.Combine(root, "data2", "x.bin"))));
            }
            finally
            {
                try { Directory.Delete(root, true); } catch (IOException) { }
            }
        }

        [Fact]
        public void ManifestsEqualApartFromLocalizationsHashAlike()
        {
            var key = new ChopsDlcKey("demo", new Version(1, 0, 0, 0));
            var localization = new java.util.Properties();
            localization.setProperty("name", "Demo");
            // The two manifests differ only in their localization list, which equals and hashCode
            // are expected to ignore.
            var a = new ChopsDlcManifest(key, ImmutableList.of(), ImmutableList.of(), ImmutableList.of(), ImmutableList.of());
            var b = new ChopsDlcManifest(key, ImmutableList.of(), ImmutableList.of(), ImmutableList.of(localization), ImmutableList.of());
            Assert.True(a.equals(b));
            Assert.Equal(a.hashCode(), b.hashCode());
        }

        /// <summary>
        /// Every handler does nothing except the unhandled-trigger handler, which throws, so any
        /// trigger the machine does not accept fails the test. Media is always reported as
        /// available.
        /// </summary>
        private sealed class NoDlcHandlers : java.lang.Object, ChopsDlcStateHandlers
        {
            public void onEnterDlcNotDiscovered(ChopsDlcToProductBindingKey key) { }
            public void onDlcStateEntry(ChopsDlcToProductBindingKey key, com.github.oxo42.stateless4j.transitions.Transition t) { }
            public void onUnhandledDlcTrigger(ChopsDlcToProductBindingKey key, InstallState state, ChopsTrigger trigger) { throw new java.lang.IllegalStateException(state + " " + trigger); }
            public void onInstallDlc(ChopsDlcToProductBindingKey key) { }
            public void onRepairDlc(ChopsDlcToProductBindingKey key) { }
            public void onUninstallDlc(ChopsDlcToProductBindingKey key) { }
            public bool isMediaAvailable(ChopsDlcToProductBindingKey key) { return true; }
        }

        [Fact]
        public void AChainedDlcStaysChainedWhileTheEngineUpdatesIt()
        {
            // Starting from INSTALLED_CHAINED, UPDATE_ABOUT_TO_START moves to INSTALLING_CHAINED,
            // and COMPLETED returns to INSTALLED_CHAINED rather than to the plain installed state.
            var machine = ChopsStateMachineFactory.getDlcMachine(new ChopsDlcToProductBindingKey("demo"), new NoDlcHandlers(), InstallState.INSTALLED_CHAINED);
            machine.fire(com.minotec.chops.engine.UpdateCallback.UpdateState.UPDATE_ABOUT_TO_START);
            Assert.Equal(InstallState.INSTALLING_CHAINED, machine.getState());
            machine.fire(com.minotec.chops.engine.UpdateCallback.UpdateState.COMPLETED);
            Assert.Equal(InstallState.INSTALLED_CHAINED, machine.getState());
        }

        [Fact]
        public void OverallStatesGroupAsTheClientUsesThem()
        {
            var s = com.minotec.chops.clientmodel.OverallState.DiscoveringState;
            // DiscoveringState counts as both discovering and working and is not idle, while the
            // broken state still counts as idle.
            Assert.True(s.isDiscovering() && s.isWorking() && !s.isIdle());
            Assert.True(com.minotec.chops.clientmodel.OverallState.ChopsBrokenIdleState.isBroken() && com.minotec.chops.clientmodel.OverallState.ChopsBrokenIdleState.isIdle());
            Assert.True(com.minotec.chops.clientmodel.OverallState.CancelingDlcWorkState.isCanceling() && com.minotec.chops.clientmodel.OverallState.CancelingDlcWorkState.isWorkingOnDlcs());
            // valueOf looks a state up by its name and returns the very same instance. An empty
            // transition list yields UnknownState as the latest overall state.
            Assert.Same(com.minotec.chops.clientmodel.OverallState.IdleDiscoveryDoneState, com.minotec.chops.clientmodel.OverallState.valueOf("IDLE_DISCOVERY_DONE"));
            Assert.Equal(com.minotec.chops.clientmodel.OverallState.UnknownState, new com.minotec.chops.clientmodel.TransitionListHelper(ImmutableList.of()).getLatestOverallState());
        }
    }
}
