using System;
using System.IO;
using System.Linq;
using ChopsContentServer;
using com.google.common.collect;
using Version = com.minotec.arielle.model.Version;
using com.minotec.chops.model;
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
        public const int ChunkSize = 1000;

        public readonly string Root = Path.Combine(Path.GetTempPath(), "chops-content-" + Guid.NewGuid().ToString("N"));

        public readonly ContentServer Server;

        public readonly JsonService Json = new JsonService(null);

        public ChopsContent()
        {
            Directory.CreateDirectory(Root);
            Server = ContentServer.OnFreePort(Root);
            Server.Start();
        }

        public ChopsServiceConfig Config()
        {
            return new LocalConfig(Server.BaseUrl);
        }

        private static byte[] Gzip(byte[] data)
        {
            var bytes = new MemoryStream();
            using (var gzip = new System.IO.Compression.GZipStream(bytes, System.IO.Compression.CompressionMode.Compress))
                gzip.Write(data, 0, data.Length);
            return bytes.ToArray();
        }

        private void Put(string path, byte[] data)
        {
            string file = Path.Combine(Root, path);
            Directory.CreateDirectory(Path.GetDirectoryName(file));
            File.WriteAllBytes(file, Gzip(data));
        }

        /// <summary>The file cut into chunks, each stored gzipped under chunks/HASH.chunk.</summary>
        public ChopsFile PublishFile(string path, byte[] data)
        {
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
            return new ChopsFile(path, hashes.getHash(data), null, chunks);
        }

        public void PublishManifest(ChopsManifestKey key, object manifest)
        {
            Put("manifests/" + key.toFolder() + "/" + key.toFileName(), Json.serialize(manifest));
        }

        public void Dispose()
        {
            Server.Dispose();
            try { Directory.Delete(Root, true); } catch (IOException) { }
        }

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
                var fetcher = new ManifestFetcherServiceImpl(config, new JsonService(config), 10, java.util.concurrent.TimeUnit.SECONDS);
                ChopsDlcManifest found = fetcher.findManifest(key);
                Assert.Equal(key, found.getKey());
                ChopsFile file = found.getChopsFile("bin/data.bin");
                Assert.Equal(5, file.getChunks().size());

                var stream = new InMemoryChunkOutputStream(5);
                new ChunkFetcherServiceImpl(config, new ChunkHashServiceImpl(), 10, java.util.concurrent.TimeUnit.SECONDS).fetchChunkStream(stream, file.getChunks());
                Assert.Equal(0, stream.getFetchFailures());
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
                Assert.Null(fetcher.findManifest(new ChopsDlcKey("absent", new Version(1, 0, 0, 0))));

                var chunk = new DisembodiedChunk(new ChunkHashServiceImpl().getHash(new byte[] { 1 }), 1, 21);
                Assert.Throws<java.io.IOException>(() => ChunkFetcher.fetchBytes(config.getCloudfrontChunksBaseUrl() + "/" + chunk.getHash() + ".chunk", 2000, 21));
            }
        }
    }

    public class ChopsEngineTests
    {
        private sealed class Discovery : com.minotec.chops.engine.DiscoveryCallbackAdapter
        {
            public readonly System.Threading.ManualResetEventSlim Done = new System.Threading.ManualResetEventSlim();
            public com.minotec.chops.enginemodel.DiscoveryResult Found;
            public bool Failed;

            public override void onUpdateAnalysisCompleted(com.minotec.chops.enginemodel.DiscoveryResult result) { Found = result; }
            public override void onFailed() { Failed = true; }
            public override void onStateChange(com.minotec.chops.engine.DiscoveryCallback.DiscoveryState state)
            {
                if (state == com.minotec.chops.engine.DiscoveryCallback.DiscoveryState.COMPLETED)
                    Done.Set();
            }
        }

        private sealed class Update : com.minotec.chops.engine.UpdateCallbackAdapter
        {
            public readonly System.Threading.ManualResetEventSlim Done = new System.Threading.ManualResetEventSlim();
            public com.minotec.chops.engine.UpdateCallback.UpdateState Final;
            public System.Exception Error;

            public readonly System.Collections.Concurrent.ConcurrentQueue<string> Seen = new System.Collections.Concurrent.ConcurrentQueue<string>();

            public override void onStateChange(ImmutableCollection dlcs, com.minotec.chops.engine.UpdateCallback.UpdateState state)
            {
                Seen.Enqueue(state.ToString());
                if (state == com.minotec.chops.engine.UpdateCallback.UpdateState.COMPLETED || state == com.minotec.chops.engine.UpdateCallback.UpdateState.UPDATE_NOT_POSSIBLE || state == com.minotec.chops.engine.UpdateCallback.UpdateState.CANCELLED)
                {
                    Final = state;
                    Done.Set();
                }
            }

            public override void onStateChange(ImmutableCollection dlcs, com.minotec.chops.engine.UpdateCallback.UpdateState state, com.minotec.chops.constants.DlcError error)
            {
                onStateChange(dlcs, state);
            }

            public override void onUpdateFailed(ImmutableCollection dlcs, System.Exception t) { Error = t; Seen.Enqueue("failed: " + t); }
        }

        [Fact]
        public void EngineDiscoversAndInstallsContentFromTheContentServer()
        {
            using (var content = new ChopsContent())
            {
                string install = Path.Combine(content.Root, "..", Path.GetFileName(content.Root) + "-install");
                try
                {
                    var rnd = new Random(7);
                    byte[] data = new byte[2500];
                    rnd.NextBytes(data);
                    var product = com.minotec.arielle.model.types.Product.PcMark10Product;
                    var version = new Version(2, 0, 0, 0);
                    var dlcKey = new ChopsDlcKey("demo", new Version(1, 0, 0, 0));
                    var dlc = new ChopsDlcManifest(dlcKey, ImmutableList.of(content.PublishFile("data/demo.bin", data)));
                    var productManifest = new ChopsProductManifest(product, version);
                    productManifest.addDlc(dlc);
                    var versions = new ChopsVersions(new ChopsVersionsKey(product));
                    versions.putManifest(productManifest);
                    content.PublishManifest(versions.getKey(), versions);
                    content.PublishManifest(dlcKey, dlc);

                    var clientConfig = new com.minotec.chops.clientmodel.ChopsClientConfig()
                        .setEnv(ChopsEnvironment.TEST)
                        .setProductVersionKey(new com.minotec.arielle.model.types.ProductVersionKey(product, version))
                        .setInstallDir(new java.io.File(install))
                        .setTimeoutSeconds(10);
                    var engine = new com.minotec.chops.engine.impl.ChopsEngineImpl(clientConfig, content.Config());
                    try
                    {
                        var discovery = new Discovery();
                        engine.startDiscovery(discovery);
                        Assert.True(discovery.Done.Wait(30000), "discovery did not finish");
                        Assert.False(discovery.Failed);
                        Assert.Equal(dlc.getChopsFiles().size(), discovery.Found.getManifest(dlcKey).getChopsFiles().size());

                        var update = new Update();
                        engine.startUpdate(discovery.Found, ImmutableList.of(dlcKey), update);
                        Assert.True(update.Done.Wait(30000), "update did not finish: " + string.Join(", ", update.Seen));
                        Assert.Null(update.Error);
                        Assert.Equal(com.minotec.chops.engine.UpdateCallback.UpdateState.COMPLETED, update.Final);
                        Assert.Equal(data, File.ReadAllBytes(Path.Combine(install, "dlc", "demo", "data", "demo.bin")));
                    }
                    finally
                    {
                        engine.shutdown();
                    }
                }
                finally
                {
                    try { Directory.Delete(install, true); } catch (IOException) { }
                }
            }
        }
    }

    public class ChopsRuleTests
    {
        [Fact]
        public void ContentKeysEncodeRoundTripAndNamePackages()
        {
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
        public void ChunkHashIsSha256HexAndRejectsBadText()
        {
            ChunkHash hash = new ChunkHashServiceImpl().getHash(System.Text.Encoding.ASCII.GetBytes("abc"));
            Assert.Equal("ba7816bf8f01cfea414140de5dae2223b00361a396177a9cb410ff61f20015ad", hash.toString());
            Assert.Equal(hash, new ChunkHash("BA7816BF8F01CFEA414140DE5DAE2223B00361A396177A9CB410FF61F20015AD"));
            Assert.Throws<java.lang.IllegalArgumentException>(() => new ChunkHash("abcd"));
            Assert.ThrowsAny<System.Exception>(() => new ChunkHash("zz"));
        }

        [Fact]
        public void LocalStateKeepsManifestsAndUpdateProgress()
        {
            string root = Path.Combine(Path.GetTempPath(), "chops-state-" + Guid.NewGuid().ToString("N"));
            try
            {
                var json = new JsonService(null);
                var store = new FileSystemUpdateStateService(new java.io.File(root), null, json, new ChunkHashServiceImpl());
                Assert.Null(store.loadLocalProductManifest());
                Assert.Equal(0, store.getInstalledManifests().size());

                var key = new ChopsDlcKey("demo", new Version(1, 0, 0, 0));
                var chunks = new java.util.ArrayList();
                chunks.add(new DisembodiedChunk(new ChunkHashServiceImpl().getHash(new byte[] { 1, 2 }), 2, 22));
                store.storeLocalDlcManifests(new ChopsDlcManifest(key, ImmutableList.of(new ChopsFile("a.bin", chunks))));
                ChopsDlcManifest installed = store.getInstalledManifest("demo", false, null);
                Assert.Equal(key, installed.getKey());
                Assert.Equal(22, ((Chunk)installed.getChopsFile("a.bin").getChunks().get(0)).getCompressedLength());
                Assert.True(store.getInstalledManifests().containsKey(key));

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

        [Fact]
        public void OverallStatesGroupAsTheClientUsesThem()
        {
            var s = com.minotec.chops.clientmodel.OverallState.DiscoveringState;
            Assert.True(s.isDiscovering() && s.isWorking() && !s.isIdle());
            Assert.True(com.minotec.chops.clientmodel.OverallState.ChopsBrokenIdleState.isBroken() && com.minotec.chops.clientmodel.OverallState.ChopsBrokenIdleState.isIdle());
            Assert.True(com.minotec.chops.clientmodel.OverallState.CancelingDlcWorkState.isCanceling() && com.minotec.chops.clientmodel.OverallState.CancelingDlcWorkState.isWorkingOnDlcs());
            Assert.Same(com.minotec.chops.clientmodel.OverallState.IdleDiscoveryDoneState, com.minotec.chops.clientmodel.OverallState.valueOf("IDLE_DISCOVERY_DONE"));
            Assert.Equal(com.minotec.chops.clientmodel.OverallState.UnknownState, new com.minotec.chops.clientmodel.TransitionListHelper(ImmutableList.of()).getLatestOverallState());
        }
    }
}
